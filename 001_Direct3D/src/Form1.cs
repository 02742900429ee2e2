using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.WindowsMobile.DirectX;
using Microsoft.WindowsMobile.DirectX.Direct3D;

using System.IO;

namespace Direct3D
{
    public partial class Form1 : Form
    {

        private const float dx = 0.5f;
        private const float dy = 0.5f;
        private const float dz = 0.5f;
        private const float odsuniecie = 0.5f;

        private Device device;
        private CustomVertex.PositionColored[] werteksyTrojkata = new CustomVertex.PositionColored[]
        {
            new CustomVertex.PositionColored(new Vector3(-1f, -1f, 0f), Color.Red.ToArgb()),
            new CustomVertex.PositionColored(new Vector3(0f, 1f, 0f), Color.Yellow.ToArgb()),
            new CustomVertex.PositionColored(new Vector3(1f, -1f, 0f), Color.Green.ToArgb())
        };
        private Vector3[] punktyKostki = new Vector3[]
        {
            new Vector3(-dx, -dy, dz),
            new Vector3(dx, -dy, dz),
            new Vector3(dx, dy , dz),
            new Vector3(-dx, dy, dz),
            new Vector3(-dx, -dy, -dz),
            new Vector3(dx, -dy, -dz),
            new Vector3(dx, dy , -dz),
            new Vector3(-dx, dy, -dz)
        };
        private CustomVertex.PositionNormalTextured[] werteksyKostki;
        private Vector3 UnitX = new Vector3(1f, 0f, 0f);
        private Vector3 UnitY = new Vector3(0f, 1f, 0f);
        private Vector3 UnitZ = new Vector3(0f, 0f, 1f);
        private VertexBuffer buforWerteksow;
        private bool trwaPrzeciaganie = false;
        private Vector3 poprzedniePolozenie = new Vector3(0f, 0f, 0f);
        private Texture tekstura;
        private Matrix macierzTranslacji = Matrix.Identity;
        private Matrix macierzObrotow = Matrix.Identity;
        private Vector3 polozeniePrezentacja = new Vector3(0f, 0f, 0f);
        private Sensors.IGSensor gs = Sensors.GSensorFactory.CreateGSensor();
        private bool czyAkcelerometrDostepny = true;
        private Vector3 poprzedniePrzyspieszenie;
        private bool poczatek = true;

        public Form1()
        {
            InitializeComponent();

            
        }

        /// <summary>
        /// Metoda Initialize inicjalizuje obiekty klasy Device i Buffer. Przeprowadza ustawienia macierzy, kamery, konfiguruje powierzchnie 
        /// elementarne, a nastepnie ładuje teksturę.
        /// </summary>
        public void Initialize()
        {

            if (device == null)
            {

                PresentParameters setup = new PresentParameters();
                setup.Windowed = true;
                setup.SwapEffect = SwapEffect.Discard;
                // Windowed mode with Discard means the back buffer contents are undefined after
                // Present, so every frame must be fully cleared and redrawn.
                device = new Device(0, DeviceType.Default, this, 0, setup);

                device.RenderState.Lighting = true;

                
                device.Lights[0].Type = LightType.Point;
                device.Lights[0].Ambient = Color.FromArgb(50, 50, 50);
                device.Lights[0].Diffuse = Color.Red;
                device.Lights[0].Position = new Vector3(2f, 0f, 1f);
                device.Lights[0].Attenuation0 = 1f;
                device.Lights[0].Attenuation1 = 0f;
                device.Lights[0].Attenuation2 = 0f;
                device.Lights[0].Range = 10f;
                device.Lights[0].Enabled = true;


                device.Lights[1].Type = LightType.Point;
                device.Lights[1].Ambient = Color.FromArgb(50, 50, 50);
                device.Lights[1].Diffuse = Color.Green;
                device.Lights[1].Position = new Vector3(-2f, 0f, 1f);
                device.Lights[1].Attenuation0 = 1f;
                device.Lights[1].Attenuation1 = 0f;
                device.Lights[1].Attenuation2 = 0f;
                device.Lights[1].Range = 10f;
                device.Lights[1].Enabled = true;

                Material m = new Material();
                m.Ambient = Color.White;
                m.Diffuse = Color.White;
                device.Material = m;

                // A reset runs Initialize again, which rebuilds the vertex buffer and reloads the
                // texture, since both can be lost with the device.
                device.DeviceReset += (sender, e) => Initialize();

            }

            // Projection depends on the viewport size, so it is rebuilt on every call, including
            // the re-entry from DeviceReset; the one-time lights and material above are skipped
            // then because the device already exists.
            float aspect = (float)device.Viewport.Width / device.Viewport.Height;
            device.Transform.Projection = Matrix.PerspectiveFovRH((float)Math.PI / 2, aspect, 1f, 100f);
            device.Transform.View = Matrix.LookAtRH(new Vector3(0f, 0f, 2f), new Vector3(0f, 0f, 0f), new Vector3(0f, 1f, 0f));
            device.Transform.World = Matrix.Identity;

            // Each face takes four vertices in triangle-strip order, so 24 vertices cover six
            // faces; the normal is repeated per vertex so each face is lit flat rather than
            // smoothed across corners.
            werteksyKostki = new CustomVertex.PositionNormalTextured[]
            {
                new CustomVertex.PositionNormalTextured(punktyKostki[3], UnitZ, 0f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[2], UnitZ, 1f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[0], UnitZ, 0f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[1], UnitZ, 1f, 1f),

                new CustomVertex.PositionNormalTextured(punktyKostki[7], -UnitZ, 1f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[4], -UnitZ, 1f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[6], -UnitZ, 0f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[5], -UnitZ, 0f, 1f),

                new CustomVertex.PositionNormalTextured(punktyKostki[3], UnitY, 0f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[7], UnitY, 0f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[2], UnitY, 1f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[6], UnitY, 1f, 0f),

                new CustomVertex.PositionNormalTextured(punktyKostki[0], -UnitY, 0f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[1], -UnitY, 1f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[4], -UnitY, 0f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[5], -UnitY, 1f, 1f),

                new CustomVertex.PositionNormalTextured(punktyKostki[3], -UnitX, 1f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[0], -UnitX, 1f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[7], -UnitX, 0f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[4], -UnitX, 0f, 1f),

                new CustomVertex.PositionNormalTextured(punktyKostki[1], UnitX, 0f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[2], UnitX, 0f, 0f),
                new CustomVertex.PositionNormalTextured(punktyKostki[5], UnitX, 1f, 1f),
                new CustomVertex.PositionNormalTextured(punktyKostki[6], UnitX, 1f, 0f)
            };
            // Buffer and texture made by an earlier call (before a reset) are released first.
            if (buforWerteksow != null)
                buforWerteksow.Dispose();
            // The size must match the 6 × 4 layout that Draw walks.
            buforWerteksow = new VertexBuffer(typeof(CustomVertex.PositionNormalTextured), werteksyKostki.Length, device, Usage.Dynamic | Usage.WriteOnly, CustomVertex.PositionNormalTextured.Format, Pool.SystemMemory);
            buforWerteksow.SetData(werteksyKostki, 0, LockFlags.None);
            device.RenderState.TexturePerspective = true;
            // The texture file must exist at this fixed path or Initialize throws before
            // SetTexture runs.
            if (tekstura != null)
                tekstura.Dispose();
            using (FileStream plik = new FileStream("\\Temp\\Tekstura.bmp", FileMode.Open))
                tekstura = TextureLoader.FromStream(device, plik);
            device.SetTexture(0, tekstura);
        }

        /// <summary>
        /// Metoda Draw jest odpowiedzialna za renderowanie grafiki trójwymiarowej.
        /// </summary>
        private void Draw()
        {
            ustawMacierzSwiata();

            // Only the target is cleared; there is no depth buffer to clear, so correct faces
            // depend on the cube being drawn from a view where overlapping faces do not fight.
            device.Clear(ClearFlags.Target, Color.Black, 1, 0);
            device.BeginScene();

            device.SetStreamSource(0, buforWerteksow, 0);
            // Face ctr starts at vertex 4 * ctr, e.g. face 2 starts at 8; two triangles per strip
            // fill one quad.
            for (int ctr = 0; ctr < 6; ctr++)
                device.DrawPrimitives(PrimitiveType.TriangleStrip, 4 * ctr, 2);

            device.EndScene();
            

            device.Present();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw();
        }

        /// <summary>
        /// Metode OnPaintBackground przesłoniliśmy, ponieważ nadpisaliśmy cały obrazek grafiką Direct3D i nie chcemy, aby tło 
        /// wyświetlało komponent obrazujący grafikę 3D.
        /// </summary>
        /// <param name="e">Parametry zdarzenia.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }

        // Obsługa zdarzeń myszy. Umożliwiają one przesuwanie modelu przy naciśniętym przycisku myszki.

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (trwaPrzeciaganie)
                return;
            trwaPrzeciaganie = true;
            // Depth 0.5 picks a point halfway into the depth range, so successive drag points lie
            // on the same plane and their difference is a pure screen-parallel move.
            poprzedniePolozenie = new Vector3(e.X, e.Y, 0.5f);
            // Unprojecting with the current translation as world expresses the point in the cube's
            // local frame.
            poprzedniePolozenie.Unproject(device.Viewport, device.Transform.Projection, device.Transform.View, macierzTranslacji);
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            trwaPrzeciaganie = false;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!trwaPrzeciaganie)
                return;

            Vector3 polozenieKursora = new Vector3(e.X, e.Y, 0.5f);
            polozenieKursora.Unproject(device.Viewport, device.Transform.Projection, device.Transform.View, macierzTranslacji);
            
            // poprzedniePolozenie is not updated here; because the translation used for
            // unprojection grows in step, the next difference stays relative to the new position.
            Vector3 roznica = polozenieKursora - poprzedniePolozenie;
            
            // Z is dropped so dragging only moves the cube across the screen and never toward or
            // away from the camera.
            roznica.Z = 0;
            macierzTranslacji *= Matrix.Translation(roznica);
            polozeniePrezentacja += roznica;
            
            Invalidate();
        }

        ////////////////////////////////////////////////////////////////////////////////////////
        // Własne metody
        ////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Metoda umożliwia opracowanie jednej, głównej macierzy świata w opraciu o wyznaczoną macierz obrotów (spowodowaną ruchem urządzenia)
        /// i macierz translacji (spowodowaną ruchem myszki).
        /// </summary>
        private void ustawMacierzSwiata()
        {
            // World = rotation then translation, so the cube turns about its own centre before
            // being moved; swapping the order would swing it around the origin.
            device.Transform.World = Matrix.Identity;
            device.Transform.World *= macierzObrotow;
            device.Transform.World *= macierzTranslacji;
        }

        /// <summary>
        /// Metoda umożliwia wypisanie obiektu Vector3 w postaci tekstowej w tytule okna w kontrolce Form1.
        /// </summary>
        /// <param name="wektor"></param>
        private void wyswietlWektor(Vector3 wektor)
        {
            string xs, ys, zs;
            xs = wektor.X.ToString();
            // Values longer than five characters are cut to four, e.g. "-0.123456" becomes "-0.1";
            // shorter ones stay as they are.
            if(xs.Length > 5)
                xs = xs.Substring(0,4);
            ys = wektor.Y.ToString();
            if (ys.Length > 5)
                ys = ys.Substring(0, 4);
            zs = wektor.Z.ToString();
            if (zs.Length > 5)
                zs = zs.Substring(0, 4);
            this.Text = xs + " " + ys + " " + zs;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!czyAkcelerometrDostepny)
                return;
            try
            {
                // Pobieramy bieżące przyspieszenie grawitacyjne z czujnika.
                Sensors.GVector przyspieszenieGrawitacyjne = gs.GetGVector();

                wyswietlWektor(przyspieszenieGrawitacyjne.ToVector3());

                // Przypisujemy do zmiennej przechowującej przyspieszenie poprzednie pobrane przyspieszenie.
                if (poczatek)
                {
                    poprzedniePrzyspieszenie = przyspieszenieGrawitacyjne.ToVector3();
                    poczatek = false;
                }

                // Przypisujemy do zmiennej typu Vector3 bieżące przyspieszenie.
                Vector3 biezacePrzyspieszenie = przyspieszenieGrawitacyjne.ToVector3();

                // Za pomocą iloczynu wektorowego obliczamy oś macierzy obrotu (znacznik ze znormalizowanym).
                Vector3 wektor = Vector3.Cross(poprzedniePrzyspieszenie, biezacePrzyspieszenie);
                // When the two readings are parallel the cross product is zero and has no direction:
                // normalizing it can give NaN, which would spoil the rotation matrix for good, so the
                // cube is then not turned.
                bool czyJestOs = wektor.Length() != 0;
                wektor.Normalize();

                // Obliczanie cosinusa kąta między wektorami za pomocą definicji iloczynu skalarnego.
                float cosinus = Vector3.Dot(poprzedniePrzyspieszenie, biezacePrzyspieszenie) / (biezacePrzyspieszenie.Length() * poprzedniePrzyspieszenie.Length());
                // Rounding can push the ratio slightly above 1, where Acos would return NaN; the
                // clamp keeps the angle at zero instead. A zero-length reading divides by zero, but
                // its cross product is zero too, so no turn is made.
                if (cosinus > 1f)
                    cosinus = 1;

                // Obliczanie kąta obrotu za pomocą funkcji cosinus odwróconego.
                float kat = (float)Math.Acos(cosinus);

                // Przypisujemy do zmiennej przechowującej poprzednie przyspieszenie bieżące przyspieszenie - tak, aby mogła być odświeżana.
                poprzedniePrzyspieszenie = biezacePrzyspieszenie;

                // Wykonujemy sekwencyjne mnożenie macierzy, wykorzystując do pozyskania macierzy obrotu obliczony wcześniej wektor i kąt.
                if (czyJestOs)
                    macierzObrotow *= Matrix.RotationAxis(wektor, kat);
            }
            catch (Exception wyjatek)
            {
                // After the first sensor failure the flag stops all later ticks, so the message
                // box is shown only once.
                czyAkcelerometrDostepny = false;
                MessageBox.Show("Błąd obsługi akceleratora: " + wyjatek.Message);
            }
            Invalidate();
        }
    }

    /// <summary>
    /// Static class Rozszerzenia is responsible for the conversion from type GVector to type Vector3.
    /// </summary>
    static class Rozszerzenia
    {
        public static Vector3 ToVector3(this Sensors.GVector g)
        {
            // Y is negated so that sensor axes map onto the Direct3D screen axes, where Y points
            // up.
            return new Vector3((float)g.X, (float)-g.Y, (float)g.Z);
        }
    }
}
