using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>What the screen tests share to reach into a form and to answer its dialogs.</summary>
    public static class Telas
    {
        public static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Sends a typed character to the sale screen's code field; returns what is left of it for the field.</summary>
        public static char Caractere(Form m, char c)
        {
            var e = new KeyPressEventArgs(c);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Campo<TextBox>(m, "LbQtidadeCod"), new object[] { e });
            return e.KeyChar;
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        public static void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !f.GetType().Name.StartsWith("Menu_") && (qual == null || qual(f)));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                resposta(form);
            };
            timer.Start();
        }
    }
}
