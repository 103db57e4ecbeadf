using System.Windows.Forms;

namespace BelviFen.Controls
{
    /// <summary>
    /// A keypad key: a Button that carries the key it stands for (the designers set KeyCode and
    /// the captions for the normal, shift and num-lock-off states). The forms handle its Click.
    /// </summary>
    public class KeyButton : Button
    {
        public bool IsPressed { get; set; }
        public int KeyCode { get; set; }
        public string NormalText { get; set; }
        public string ShiftText { get; set; }
        public string UnNumLockText { get; set; }
        public int UnNumLockKeyCode { get; set; }
    }
}
