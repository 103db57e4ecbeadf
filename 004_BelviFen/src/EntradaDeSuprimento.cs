/*
 * A money-entry dialog for the cash drawer. On-screen keypad buttons and physical keys both append
 * characters to the read-only Val box. On confirm the text is parsed as a decimal and stored as a
 * row through one of two table adapters: a supply row when Tipo is "SP", a withdrawal row with a
 * justification otherwise. The constructor sets up the layout for the chosen type and hooks the
 * key handlers on the form and on every nested control, so typing works whichever control has
 * focus.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class EntradaDeSuprimento : Form
    {
        /// <summary>
        /// "SP" takes the supply path in bt_enter_Click_1; any other value takes the withdrawal
        /// path, but only "SG" makes the justification mandatory.
        /// </summary>
        public String Tipo;
        /// <summary>
        /// Set only on the withdrawal path, to the justification text that was saved.
        /// </summary>
        public String Msg_;
        public string lg;
        /// <summary>
        /// With "SP" the height of 380 cuts the form off above the justification box, which sits at
        /// y 405 (panel 7 + box 398); other types show it at 480. When inicial is true the designer
        /// caption is kept.
        /// </summary>
        public EntradaDeSuprimento(bool inicial, String TP,string lg_)
        {
            InitializeComponent();
            Tipo = TP;
            lg = lg_;
            ini = inicial;
            if(TP=="SP")
            {
                if(!inicial)label1.Text = "  Valor do Suprimento  ";
                this.Height = 380;
                msgaux.Enabled = false;
            }
            else
            {
                label1.Text = "  Valor da Sangria  ";
                this.Height = 480;
                msgaux.Enabled = true;
            }
            // The handlers are added to each descendant because key events go to the focused
            // control.
            List<Control> c = GetControls(this);
            KeyDown += new KeyEventHandler(tratarKeyDown);
            KeyPress += new KeyPressEventHandler(TratarKeyPress);
            foreach (var l in c)
            {
                l.KeyDown += new KeyEventHandler(tratarKeyDown);
                l.KeyPress += new KeyPressEventHandler(TratarKeyPress);
            }
        }
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
            // Outside the justification box, any character other than a digit, Enter, backspace,
            // '*' or ',' is replaced by '\x0003' and ignored. The '.' check further down is
            // reached only for characters that pass this filter.
            if (e.KeyChar < '0' || e.KeyChar > '9')
                if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar!='*' && e.KeyChar != ',')
                    if (!msgaux.Focused)
                    {
                        e.KeyChar = '\x0003';
                        return;
                    }
            // While the justification box has focus, keys pass through untouched and the keypad is
            // not fed.
            if (msgaux.Focused)
                return;
            // Each accepted key goes to the same handler as its on-screen button, and backspace
            // goes to keyButton1_Click. Because of this, a key and its button produce the same
            // text.
            if (e.KeyChar == '0')
                keyButtonD0_Click(sender, e);
            else if (e.KeyChar == '.')
                keyButtonPonto_Click(sender, e);
            else if (e.KeyChar == '1')
                keyButtonD1_Click(sender, e);
            else if (e.KeyChar == '2')
                keyButtonD2_Click(sender, e);
            else if (e.KeyChar == '3')
                keyButtonD3_Click(sender, e);
            else if (e.KeyChar == '4')
                keyButtonD4_Click(sender, e);
            else if (e.KeyChar == '5')
                keyButtonD5_Click(sender, e);
            else if (e.KeyChar == '6')
                keyButtonD6_Click(sender, e);
            else if (e.KeyChar == '7')
                keyButtonD7_Click(sender, e);
            else if (e.KeyChar == '8')
                keyButtonD8_Click(sender, e);
            else if (e.KeyChar == '9')
                keyButtonD9_Click(sender, e);
             else if (e.KeyChar == ',')
                keyButtonPonto_Click(sender, e);
            else if (e.KeyChar == 8)
                keyButton1_Click(sender, e);
            // Backspace and '.' were applied through the keypad above; no control takes them again.
            if (e.KeyChar == 8 || e.KeyChar == '.')
                e.KeyChar = '\x0003';
        }

        /// <summary>
        /// Enter confirms through the same path as the confirm button. Escape closes the form with
        /// Cancel.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                bt_enter_Click_1(sender, e);
            else
                if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }


        /// <summary>
        /// Recursive and depth-first: each control's children are added before the control itself.
        /// The root passed in is not included.
        /// </summary>
        public List<Control> GetControls(Control form)
        {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }
        /// <summary>
        /// Wired to keyButton1 in the designer. It closes the form without setting DialogResult.
        /// </summary>
        private void bt_enter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Val_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar)) //whether the key pressed is a digit(0-9) or not
            {
                if (e.KeyChar == ',' || e.KeyChar == 8)//whether the key pressed is comma or backspace
                    return;
                e.Handled = true; //other keys will not be handled
            }
        }

        private void keyButtonD0_Click(object sender, EventArgs e)
        {
            Val.Text += "0";
        }

        private void keyButton00_Click(object sender, EventArgs e)
        {
            Val.Text += "00";
        }

        private void keyButtonPonto_Click(object sender, EventArgs e)
        {
            Val.Text += ",";
        }

        private void keyButtonD1_Click(object sender, EventArgs e)
        {
            Val.Text += "1";
        }

        private void keyButtonD2_Click(object sender, EventArgs e)
        {
            Val.Text += "2";
        }

        private void keyButtonD3_Click(object sender, EventArgs e)
        {
            Val.Text += "3";
        }

        private void keyButtonD4_Click(object sender, EventArgs e)
        {
            Val.Text += "4";
        }

        private void keyButtonD5_Click(object sender, EventArgs e)
        {
            Val.Text += "5";
        }

        private void keyButtonD6_Click(object sender, EventArgs e)
        {
            Val.Text += "6";
        }

        private void keyButtonD7_Click(object sender, EventArgs e)
        {
            Val.Text += "7";
        }

        private void keyButtonD8_Click(object sender, EventArgs e)
        {
            Val.Text += "8";
        }

        private void keyButtonD9_Click(object sender, EventArgs e)
        {
            Val.Text += "9";
        }

        /// <summary>
        /// Deletes the last character, so "12,5" becomes "12,". Empty text is left as it is. Wired
        /// to keyButton4 and to the backspace key.
        /// </summary>
        private void keyButton1_Click(object sender, EventArgs e)
        {
            if (Val.Text.Length > 0)
                Val.Text = Val.Text.Substring(0, Val.Text.Length - 1);
        }
        public decimal valor = 0;
        /// <summary>
        /// Comes from the constructor's inicial argument.
        /// </summary>
        private bool ini = true;
        /// <summary>
        /// Empty or unparseable text returns silently and the form stays open. decimal.TryParse
        /// uses the current culture, so "150,50" reads as 150.50 where the comma is the decimal
        /// separator.
        /// </summary>
        private void bt_enter_Click_1(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Val.Text))
                return;
            decimal valorDigitado;
            if (!decimal.TryParse(Val.Text, out valorDigitado))
                return;
            if (Tipo == "SG" && String.IsNullOrEmpty(msgaux.Text))
            {
                MessageBox.Show("Favor inserir uma justificativa !!!!", "AVISO");
                return;

            }
            // For an initial entry the supply row uses the next id: 41 becomes 42. The withdrawal
            // row always uses the id as stored.
            int idAbert = ClasseGlobal._IdAberturaDoCaixa;
            if (ini)
                idAbert++;
            if (Tipo == "SP")
            {
                // The amount is also copied to ClasseGlobal._ValorSuplementoInicial.
                ClasseGlobal._ValorSuplementoInicial = valor = Convert.ToDecimal(Val.Text);
                var ta = new Model.DataSet2TableAdapters.PDV_ECF_SUPRIMENTOTableAdapter();
                ta.InsertQuery(idAbert,DateTime.Now,ClasseGlobal._ValorSuplementoInicial,lg);
            }
            else
            {
                valor = Convert.ToDecimal(Val.Text);
                var ta = new Model.DataSet2TableAdapters.PDV_SANGRIATableAdapter();
                // This insert receives the timestamp as a string, whereas the supply insert
                // receives a DateTime.
                ta.InsertQuery(ClasseGlobal._IdAberturaDoCaixa,DateTime.Now.ToString(), valor,msgaux.Text,lg);
                Msg_ = msgaux.Text;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears the whole entry at once.
        /// </summary>
        private void keyButton3_Click(object sender, EventArgs e)
        {
            Val.Text = "";
        }
    }
}
