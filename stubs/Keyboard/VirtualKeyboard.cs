// Stand-in for the on-screen keyboard control Keyboard.VirtualKeyboard (a third-party control that
// cannot be had): the members BuscaProduto's designer sets, and a plain key grid that types into
// the focused control of its form. Compiled into BelviFen.
using System.Drawing;
using System.Windows.Forms;

namespace Keyboard
{
    public class VirtualKeyboard : UserControl
    {
        public bool AltGrState { get; set; }
        public bool AltState { get; set; }
        public bool CapsLockState { get; set; }
        public bool CtrlState { get; set; }
        public bool NumLockState { get; set; }
        public bool ShiftState { get; set; }
        public bool IsNumeric { get; set; }
        public bool ShowBackground { get; set; }
        public bool ShowFunctionButtons { get; set; }
        public bool ShowLanguageButton { get; set; }
        public bool ShowNumericButtons { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BeginGradientColor { get; set; }
        public Color EndGradientColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public Color ColorPressedState { get; set; }
        public Color FontColor { get; set; }
        public Color FontColorShiftDisabled { get; set; }
        public Color FontColorSpecialKey { get; set; }
        public Color ShadowColor { get; set; }
        public int ButtonRectRadius { get; set; }
        public int ShadowShift { get; set; }
        public char DecimalSeparator { get; set; }
        public Font LabelFont { get; set; }
        public Font LabelFontShiftDisabled { get; set; }
        public Font LabelFontSpecialKey { get; set; }
        public string LanguageButtonTopText { get; set; }
        public string LanguageButtonBottomText { get; set; }
        public Image LanguageButtonImage { get; set; }
        public object LayoutSettings { get; set; }

        private static readonly string[] Linhas = { "1234567890", "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM,=", " \b" };

        public VirtualKeyboard()
        {
            var grade = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = Linhas.Length };
            foreach (var linha in Linhas)
            {
                var fila = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                foreach (var c in linha) fila.Controls.Add(new Tecla(this, c));
                grade.Controls.Add(fila);
            }
            Controls.Add(grade);
        }

        /// <summary>Types the key into the control that has the focus on this form.</summary>
        private void Envia(char c)
        {
            var alvo = FindForm()?.ActiveControl;
            if (alvo == null) return;
            alvo.Focus();
            SendKeys.Send(c == '\b' ? "{BACKSPACE}" : c == '=' ? "=" : (ShiftState || CapsLockState ? c : char.ToLower(c)).ToString());
        }

        /// <summary>A key that never takes the focus away from the field being typed in.</summary>
        private class Tecla : Button
        {
            public Tecla(VirtualKeyboard teclado, char c)
            {
                SetStyle(ControlStyles.Selectable, false);
                Text = c == ' ' ? "Espaço" : c == '\b' ? "<-" : c.ToString();
                Size = new Size(c == ' ' ? 300 : 60, 38);
                Click += (s, e) => teclado.Envia(c);
            }
        }
    }
}
