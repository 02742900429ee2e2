/*
 * Drives the cube form from the Direct3D namespace and reads back what it hands the Device, which
 * records state and draw calls instead of drawing. The tests cover setup, painting, mouse drags,
 * accelerometer readings and a resize. Each test gets a fresh form: the constructor puts the
 * texture in place, points GSENSOR_READINGS at an empty temporary file, disables the timer,
 * initializes the form and shows it. Dispose removes the file and clears the variable. Private
 * fields and handlers are reached by name through Okna.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Windows.Forms;
using Direct3D;
using Microsoft.WindowsMobile.DirectX.Direct3D;
using Xunit;

namespace Tests
{
    public class Direct3DTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates the file empty, so it exists but holds no reading until a test
        /// writes one.
        /// </summary>
        readonly string odczyty = Path.GetTempFileName();
        readonly Form1 okno;

        public Direct3DTests()
        {
            // The placeholder texture goes where Initialize reads it: \Temp\Tekstura.bmp.
            Directory.CreateDirectory("/Temp");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Direct3DTests).Assembly.Location), "Tekstura.bmp"), "/Temp/Tekstura.bmp", true);
            // Invariant culture keeps the dot as the decimal separator in the readings D3 writes
            // and in the title it expects, whatever the machine's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Environment.SetEnvironmentVariable("GSENSOR_READINGS", odczyty);
            // As Program.Main starts it; the test ticks the timer itself.
            okno = new Form1();
            Okna.Pole<Timer>(okno, "timer1").Enabled = false;
            okno.Initialize();
            okno.Show();
        }

        public void Dispose()
        {
            okno.Dispose();
            File.Delete(odczyty);
            Environment.SetEnvironmentVariable("GSENSOR_READINGS", null);
        }

        Device Urzadzenie => Okna.Pole<Device>(okno, "device");
        VertexBuffer Bufor => Okna.Pole<VertexBuffer>(okno, "buforWerteksow");
        /// <summary>
        /// Draws is cleared at BeginScene, so this is the world transform of the first draw of the
        /// last paint. It throws if nothing has been painted yet.
        /// </summary>
        Matrix4x4 Swiat => Urzadzenie.Draws[0].World.Numerics;

        void Tyknij() => Okna.Wywolaj(okno, "timer1_Tick", okno, EventArgs.Empty);

        void Mysz(string zdarzenie, int x, int y) =>
            Okna.Wywolaj(okno, zdarzenie, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        /// <summary>Where the cube's centre lands on the screen in the last paint.</summary>
        PointF Srodek()
        {
            // The origin goes through world, view and projection, and then through the perspective
            // divide. Clip x of -1..1 maps to 0..Width, and y is flipped, so clip y = 1 lands on
            // pixel row 0.
            Vector4 v = Vector4.Transform(new Vector4(0, 0, 0, 1), Swiat * Urzadzenie.Transform.View.Numerics * Urzadzenie.Transform.Projection.Numerics);
            Viewport w = Urzadzenie.Viewport;
            return new PointF((v.X / v.W + 1) / 2 * w.Width, (1 - v.Y / v.W) / 2 * w.Height);
        }

        /// <summary>
        /// A distance tolerance of 1e-4 absorbs float rounding in the rotation matrices. On failure
        /// the message shows both vectors.
        /// </summary>
        static void Blisko(Vector3 oczekiwany, Vector3 wektor) => Assert.True(Vector3.Distance(oczekiwany, wektor) < 1e-4, oczekiwany + " != " + wektor);

        [Fact]
        public void D1_StartUstawiaUrzadzenieIRysujeSzescScian()
        {
            Device d = Urzadzenie;
            Assert.True(d.RenderState.Lighting && d.RenderState.TexturePerspective);
            Assert.Equal(new[] { Color.Red.ToArgb(), Color.Green.ToArgb() }, new[] { d.Lights[0].Diffuse.ToArgb(), d.Lights[1].Diffuse.ToArgb() });
            Assert.True(d.Lights[0].Enabled && d.Lights[1].Enabled && d.Lights[0].Type == LightType.Point);
            Assert.Equal(Color.White, d.Material.Diffuse);
            Matrix4x4 p = d.Transform.Projection.Numerics;
            Assert.Equal(okno.ClientSize.Width, d.Viewport.Width);
            // For a perspective matrix, M11/M22 is height over width. This checks that the aspect
            // ratio is taken from the viewport, which matches the client area.
            Assert.Equal(1f * d.Viewport.Height / d.Viewport.Width, p.M11 / p.M22, 4);
            // A view z translation of -2 keeps the cube, centred at the origin, 2 units from the
            // eye.
            Assert.Equal(-2f, d.Transform.View.Numerics.M43);
            // 24 vertices are six faces of four vertices each. The draws below start every four
            // vertices and draw one strip of two triangles per face.
            Assert.Equal(24, Bufor.Data.Length);
            Assert.Equal(new Size(16, 16), d.Texture.Size);

            okno.Refresh();
            Assert.Same(Bufor, d.StreamSource);
            Assert.Equal(new[] { 0, 4, 8, 12, 16, 20 }, d.Draws.ConvertAll(r => r.StartVertex));
            Assert.All(d.Draws, r => Assert.True(r.PrimitiveType == PrimitiveType.TriangleStrip && r.PrimitiveCount == 2));
        }

        [Fact]
        public void D2_PrzeciaganiePrzesuwaKostke()
        {
            // Paint first, so Draws holds a scene and Srodek has a world matrix to read.
            okno.Refresh();
            PointF start = Srodek();
            Mysz("OnMouseDown", (int)start.X, (int)start.Y);
            Mysz("OnMouseMove", (int)start.X + 10, (int)start.Y);
            Mysz("OnMouseMove", (int)start.X + 30, (int)start.Y + 20);
            // Update lets the pending paint run mid-drag. After mouse up, the move to 0, 0 must
            // not shift the cube, so the end point is still the start plus the 30, 20 drag.
            okno.Update();
            Mysz("OnMouseUp", (int)start.X + 30, (int)start.Y + 20);
            Mysz("OnMouseMove", 0, 0);
            okno.Update();
            PointF koniec = Srodek();
            Assert.Equal(start.X + 30, koniec.X, 0);
            Assert.Equal(start.Y + 20, koniec.Y, 0);
            // M43 stays 0 because dragging moves the cube only in the screen plane, never in
            // depth.
            Assert.Equal(0, Swiat.M43);
        }

        [Fact]
        public void D3_AkcelerometrPokazujeOdczytIObracaKostke()
        {
            // Two readings, one per line, three numbers each. In the title expected below, x is
            // cut to two decimals and y has its sign changed.
            File.WriteAllText(odczyty, "0.123456 1 0\n1 0 0\n");
            Tyknij();
            Assert.Equal("0.12 -1 0", okno.Text);
            okno.Update();
            // The first reading has no earlier one to turn from, so the world matrix stays
            // identity.
            Assert.True(Swiat.IsIdentity);

            Tyknij();
            okno.Update();
            // The turn takes the last reading's direction onto the new one's.
            Blisko(Vector3.UnitX, Vector3.TransformNormal(Vector3.Normalize(new Vector3(0.123456f, -1, 0)), Swiat));
            // Matrix4x4 is a struct, so this copy shows whether the third tick changes the world.
            Matrix4x4 obrot = Swiat;
            Tyknij(); // the last reading repeats: parallel, no turn
            okno.Update();
            Assert.Equal(obrot, Swiat);
        }

        [Fact]
        public void D4_BrakCzujnikaJedenKomunikat()
        {
            Environment.SetEnvironmentVariable("GSENSOR_READINGS", null);
            // The returned list collects the texts of the message boxes that are answered with OK.
            var powiedziane = Okna.Odpowiadaj("OK");
            Tyknij();
            Tyknij();
            Assert.Single(powiedziane);
            Assert.StartsWith("Błąd obsługi akceleratora: ", powiedziane[0]);
        }

        [Fact]
        public void D5_ZmianaRozmiaruInicjujeOdNowa()
        {
            VertexBuffer bufor = Bufor;
            Texture tekstura = Urzadzenie.Texture;
            // Setting ClientSize raises Resize, and the Device then raises DeviceReset. The form
            // must rebuild its buffer and texture and recompute the projection: 300 by 150 gives
            // M11/M22 = 150/300 = 0.5.
            okno.ClientSize = new Size(300, 150);
            Matrix4x4 p = Urzadzenie.Transform.Projection.Numerics;
            Assert.Equal(0.5f, p.M11 / p.M22, 4);
            Assert.NotSame(bufor, Bufor);
            Assert.NotSame(tekstura, Urzadzenie.Texture);
        }
    }
}
