/*
 * Lets the user pick an open tab ("comanda") by number. The constructor loads every open tab into
 * a data table and works out how many pages of 18 slots that needs before the screen is filled.
 * The key handlers are attached to the form and to every nested control, so Escape and Enter work
 * wherever focus is. Enter sends the typed number to a ConferenciaComanda check dialog. Only an OK
 * from that dialog puts the number into Ncmda and closes this form; Escape closes it with Ncmda
 * empty.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class ComandasAbertas : Form
    {
        public ComandasAbertas(bool bloq)
        {
            InitializeComponent();
            // The rows are loaded before the page count and the fill step, because both of those
            // read IV.
            IV = TA_ComandasAberta.GetDataComandasAbertas();
            // The cast to decimal keeps the fraction so that Ceiling can round up. With 40 rows,
            // 40/18 is 2.22 and rounds up to 3 pages; integer division would give 2 and drop the
            // last 4 rows. With no rows, PGina is 0.
            PGina = Math.Ceiling(  ((decimal)IV.Count /18));
            Preenchetela();
            label1.Text = ClasseGlobal._Configuracoes.AliasComanda;

            

            // This has to run after InitializeComponent, because the designer-built controls only
            // exist from then on. The returned list does not include the form itself, which is why
            // the form gets its own handlers on the next lines.
            var c = GetControls(this);

            this.KeyDown += new KeyEventHandler(tratarKeyDown);
            this.KeyPress += new KeyPressEventHandler(TratarKeyPress);

            // Each nested control gets the same handlers as the form, so a key press is handled
            // even when a child control has focus.
            foreach (Control x in c)
            {
                x.KeyDown += new KeyEventHandler(tratarKeyDown);
                x.KeyPress += new KeyPressEventHandler(TratarKeyPress);
            }

            Bloqueada = bloq;

            DialogResult = DialogResult.OK;

        }


        
        /// <summary>
        /// Supplies the data table of open tabs. It is only queried once, in the constructor.
        /// </summary>
        Model.DataSet2TableAdapters.PDV_ComandasAbertasTableAdapter TA_ComandasAberta = new Model.DataSet2TableAdapters.PDV_ComandasAbertasTableAdapter();
        /// <summary>
        /// The selected tab number, read by the caller after this form closes. It stays empty on
        /// Escape and when the check dialog does not return OK.
        /// </summary>
        public string Ncmda = "";
        DataSet2.PDV_ComandasAbertasDataTable IV=null;
        Model.DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter TA_Cli = new Model.DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
        /// <summary>
        /// The total page count from the constructor, kept as a decimal because it comes from
        /// Math.Ceiling on a decimal.
        /// </summary>
        decimal PGina = 0;
        /// <summary>
        /// The current page, starting at 1.
        /// </summary>
        decimal pgAtual = 1;
        Int64 idd = 0;
        int cc = 1;
        bool Bloqueada = false;

        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {



        }

        private void tratarKeyDown(object sender, KeyEventArgs e)
        {


            // Escape clears the selection and the loaded table before closing, so the caller reads
            // an empty Ncmda.
            if (e.KeyCode == Keys.Escape)
            {
                Ncmda = "";
                IV = null;
                this.Close();
            }

            // This is a separate if rather than else-if. Escape and Return are different keys, so
            // only one branch can run for a given key.
            if (e.KeyCode == Keys.Return)
            {
                // If the box is empty, Enter does nothing and the form stays open.
                if (!string.IsNullOrEmpty(nc.Text))
                {

                    // The typed text is passed as-is to the check dialog. Nothing is parsed or
                    // validated here.
                    ConferenciaComanda c = new ConferenciaComanda(0, nc.Text);
                    c.ShowDialog();

                    // If the check does not return OK, this screen stays open with nothing picked.
                    if (c.DialogResult != DialogResult.OK)
                        return;

                    // This runs only after the check dialog returned OK, so Ncmda only ever holds
                    // a number that passed that check.
                    Ncmda = nc.Text;
                    IV = null;
                    this.Close();
                }
            }


        }

        /// <summary>
        /// Walks the control tree depth-first and adds each control's descendants before the
        /// control itself. For a form that holds groupBox1, which in turn holds nc, the result is
        /// [nc, groupBox1]. The control passed in is never part of the result, and a control with
        /// no children gives an empty list.
        /// </summary>
        public List<Control> GetControls(Control form)
        {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                // Recurse child controls.
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }
            return controlList;
        }

        public string NomeCli = "";
        public int IdCli = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The slot controls come in sets numbered 1 to 18, and a slot's controls share the same
        /// number across the cm, lbcmdt, lbchr, op, cx, lbcomvlr, LbNC, ImgDelivery and nome
        /// fields. Eighteen matches the divisor used for the page count.
        /// </summary>
        private Label lbcmdt1;
        private Label lbchr1;
        private PictureBox cm1;
        private PictureBox cm2;
        private PictureBox cm3;
        private PictureBox cm4;
        private PictureBox cm5;
        private PictureBox cm6;
        private PictureBox cm12;
        private PictureBox cm11;
        private PictureBox cm10;
        private PictureBox cm9;
        private PictureBox cm8;
        private PictureBox cm7;
        private PictureBox cm18;
        private PictureBox cm17;
        private PictureBox cm16;
        private PictureBox cm15;
        private PictureBox cm14;
        private PictureBox cm13;
        private Label label1;
        private BelviFen.Controls.KeyButton BtS;
        private BelviFen.Controls.KeyButton Btd;
        private Label Pg;
        private Label label2;
        private GroupBox groupBox1;
        private Button button1;
        private TextBox nc;
        private Label label3;
        private TextBox Op1;
        private TextBox Cx1;
        private TextBox lbcomvlr1;
        private TextBox LbNC1;
        private TextBox LbNC2;
        private TextBox cx2;
        private TextBox lbcomvlr2;
        private TextBox op2;
        private Label lbchr2;
        private Label lbcmdt2;
        private TextBox LbNC3;
        private TextBox LbNC4;
        private TextBox LbNC5;
        private TextBox LbNC6;
        private TextBox lbcomvlr3;
        private TextBox lbcomvlr4;
        private TextBox lbcomvlr5;
        private TextBox lbcomvlr6;
        private Label lbcmdt3;
        private Label lbcmdt4;
        private Label lbcmdt5;
        private Label lbcmdt6;
        private Label lbchr3;
        private Label lbchr4;
        private Label lbchr5;
        private Label lbchr6;
        private TextBox op3;
        private TextBox cx3;
        private TextBox op4;
        private TextBox cx4;
        private TextBox op5;
        private TextBox cx5;
        private TextBox op6;
        private TextBox cx6;
        private Label lbcmdt7;
        private Label lbchr7;
        private TextBox op7;
        private TextBox lbcomvlr7;
        private TextBox cx7;
        private TextBox LbNC7;
        private Label lbcmdt8;
        private Label lbchr8;
        private TextBox op8;
        private TextBox lbcomvlr8;
        private TextBox cx8;
        private TextBox LbNC8;
        private Label lbcmdt9;
        private Label lbchr9;
        private TextBox op9;
        private TextBox lbcomvlr9;
        private TextBox cx9;
        private TextBox LbNC9;
        private Label lbcmdt10;
        private Label lbchr10;
        private TextBox op10;
        private TextBox lbcomvlr10;
        private TextBox cx10;
        private TextBox LbNC10;
        private Label lbcmdt11;
        private Label lbchr11;
        private TextBox op11;
        private TextBox lbcomvlr11;
        private TextBox cx11;
        private TextBox LbNC11;
        private Label lbcmdt12;
        private Label lbchr12;
        private TextBox op12;
        private TextBox lbcomvlr12;
        private TextBox cx12;
        private TextBox LbNC12;
        private Label lbcmdt13;
        private Label lbchr13;
        private TextBox op13;
        private TextBox lbcomvlr13;
        private TextBox cx13;
        private TextBox LbNC13;
        private Label lbcmdt14;
        private Label lbchr14;
        private TextBox op14;
        private TextBox lbcomvlr14;
        private TextBox cx14;
        private TextBox LbNC14;
        private Label lbcmdt15;
        private Label lbchr15;
        private TextBox op15;
        private TextBox lbcomvlr15;
        private TextBox cx15;
        private TextBox LbNC15;
        private Label lbcmdt16;
        private Label lbchr16;
        private TextBox op16;
        private TextBox lbcomvlr16;
        private TextBox cx16;
        private TextBox LbNC16;
        private Label lbcmdt17;
        private Label lbchr17;
        private TextBox op17;
        private TextBox lbcomvlr17;
        private TextBox cx17;
        private TextBox LbNC17;
        private Label lbcmdt18;
        private Label lbchr18;
        private TextBox op18;
        private TextBox lbcomvlr18;
        private TextBox cx18;
        private TextBox LbNC18;
        private Button button2;
        private Label ImgDelivery1;
        private Label ImgDelivery2;
        private Label ImgDelivery3;
        private Label ImgDelivery4;
        private Label ImgDelivery5;
        private Label ImgDelivery6;
        private Label ImgDelivery7;
        private Label ImgDelivery8;
        private Label ImgDelivery9;
        private Label ImgDelivery10;
        private Label ImgDelivery11;
        private Label ImgDelivery12;
        private Label ImgDelivery13;
        private Label ImgDelivery14;
        private Label ImgDelivery15;
        private Label ImgDelivery16;
        private Label ImgDelivery17;
        private Label ImgDelivery18;
        private TextBox nome1;
        private TextBox nome2;
        private TextBox nome3;
        private TextBox nome4;
        private TextBox nome5;
        private TextBox nome6;
        private TextBox nome7;
        private TextBox nome8;
        private TextBox nome9;
        private TextBox nome10;
        private TextBox nome11;
        private TextBox nome12;
        private TextBox nome13;
        private TextBox nome14;
        private TextBox nome15;
        private TextBox nome16;
        private TextBox nome17;
        private TextBox nome18;
    }
}
