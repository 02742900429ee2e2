using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the programs' forms the way a person does: their own menu items and handlers, and an
    /// answer to each dialog that they open.
    /// </summary>
    static class Okna
    {
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Pole<T>(object obiekt, string nazwa)
        {
            return (T)obiekt.GetType().GetField(nazwa, Prywatne).GetValue(obiekt);
        }

        public static void Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            obiekt.GetType().GetMethod(metoda, Prywatne).Invoke(obiekt, argumenty);
        }

        /// <summary>
        /// Answers the dialogs that open next, one answer each, in order, and returns what each
        /// said. An answer is the text of the button to press, or a path to type into a file
        /// dialog's name box before pressing its accept button.
        /// </summary>
        public static List<string> Odpowiadaj(params string[] odpowiedzi)
        {
            Queue<string> kolejka = new Queue<string>(odpowiedzi);
            List<string> powiedziane = new List<string>();
            HashSet<Form> odpowiedziane = new HashSet<Form>();
            Timer zegar = new Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !odpowiedziane.Contains(f));
                if (okno == null) return;
                odpowiedziane.Add(okno);
                FieldInfo tresc = okno.GetType().GetField("msgbox_text", Prywatne);
                powiedziane.Add(tresc != null ? (string)tresc.GetValue(okno) : okno.Text);
                string odpowiedz = kolejka.Dequeue();
                if (kolejka.Count == 0) zegar.Dispose();
                // Pressed after the tick returns, so that the timer can answer a dialog that this press opens.
                okno.BeginInvoke((System.Action)(() =>
                {
                    if (odpowiedz.StartsWith("/"))
                    {
                        okno.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = odpowiedz;
                        okno.AcceptButton.PerformClick();
                    }
                    else okno.Controls.OfType<Button>().First(b => b.Text == odpowiedz).PerformClick();
                }));
            };
            zegar.Start();
            return powiedziane;
        }
    }
}
