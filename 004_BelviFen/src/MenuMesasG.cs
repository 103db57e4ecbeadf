/*
 * Shows a grid of 50 table buttons (ms01 to ms50) across three tab pages, where table numbers
 * 1–50, 51–100 and 101–150 reuse the same 50 buttons. At construction the form reads the
 * configured NMesa_ value. It then paints the tables from the database rows, hooks Escape and
 * Enter on the form and every nested control, and numbers the buttons with an offset of 0, 50 or
 * 100. Each table number also has its own integer code, kept in 150 separate fields.
 * ColocaCdMesaSelecionada writes a code and RetornaCdMesaSelecionada reads it back, and both must
 * be given the same string key for the same table. RetornaBtMesaSelecionada maps any of the 150
 * numbers back to its shared button. NMesa_ is read once and decides the starting page, the offset
 * and which page painter PintaMesas uses for every row.
 */
using Model;
using Model.DataSet2TableAdapters;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using MelleVio;
using MessagingToolkit.QRCode.Codec;
using System.Security.Policy;
using static Model.PDVEFDTableAdapters.SP_BUSCAR_NUMERO_MESATableAdapter;

namespace BelviFen
{
    public partial class MenuMesasG : Form
    {
        /// <summary>
        /// Navigation and action buttons. btClose and btfecharconta are also reached from the
        /// keyboard, because tratarKeyDown forwards Escape and Enter to their click handlers.
        /// </summary>
        private Button BtBack;
        private Button btNext;
        private Button btClose;
        private Button btTrocar;
        private Button btdetalhar;
        private Button bttrocar2;
        private Button btjuntar;
        private Button btfecharconta;
        /// <summary>
        /// ms01 to ms50 are the only table buttons, so each one stands for three table numbers, one
        /// per page. They are declared out of numeric order, which does not matter because
        /// RetornaBtMesaSelecionada refers to each one by name.
        /// </summary>
        private Button ms02;
        private Button ms03;
        private Button ms04;
        private Button ms05;
        private Button ms06;
        private Button ms07;
        private Button ms08;
        private Button ms09;
        private Button ms10;
        private Button ms01;
        private Button ms12;
        private Button ms11;
        private Button ms13;
        private Button ms14;
        private Button ms15;
        private Button ms16;
        private Button ms17;
        private Button ms18;
        private Button ms19;
        private Button ms20;
        private Button ms22;
        private Button ms21;
        private Button ms23;
        private Button ms24;
        private Button ms25;
        private Button ms26;
        private Button ms27;
        private Button ms28;
        private Button ms29;
        private Button ms30;
        private Button ms32;
        private Button ms31;
        private Button ms33;
        private Button ms34;
        private Button ms35;
        private Button ms36;
        private Button ms37;
        private Button ms38;
        private Button ms39;
        private Button ms40;
        private Button button1;
        /// <summary>
        /// textoreseva and msg1 are blanked in the constructor right after InitializeComponent,
        /// before any painting runs.
        /// </summary>
        private TextBox MesaSel;
        private TextBox ComMesa;
        private TextBox Consumo;
        private Label textoreseva;
        private Label msg1;
        private Button button2;
        private Button ms50;
        private Button ms49;
        private Button ms48;
        private Button ms47;
        private Button ms46;
        private Button ms45;
        private Button ms44;
        private Button ms43;
        private Button ms41;
        private Button ms42;
        /// <summary>
        /// Three tab pages. The constructor selects index 0, 1 or 2 to match the offset 0, 50 or
        /// 100 it passes to NumeraMesas.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Current page, counted from 1. The constructor sets it to 1, 2 or 3 in step with the
        /// configured value. It stays 1 when that value is not "0", "1" or "2".
        /// </summary>
        int PgAtual = 1;

        /// <summary>
        /// Table adapters are created together with the form. PintaMesas reads its rows through
        /// TA_Mesa.
        /// </summary>
        DataSet2TableAdapters.PDV_MesaAgrupadaTableAdapter MesaAgrupada = new DataSet2TableAdapters.PDV_MesaAgrupadaTableAdapter();
        DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new DataSet2TableAdapters.PDV_MesaTableAdapter();
        PDV_ItensVendidosTableAdapter TA_IV = new PDV_ItensVendidosTableAdapter();
        DataSet2TableAdapters.PDV_MesasAjuntadasTableAdapter TA_MesasAjuntadas = new DataSet2TableAdapters.PDV_MesasAjuntadasTableAdapter();
        DataSet2TableAdapters.PDV_MesasReservadasTableAdapter TA_MesaReservada = new DataSet2TableAdapters.PDV_MesasReservadasTableAdapter();
        DataSet2TableAdapters.PDV_UnidadesTableAdapter TA_Unidade = new DataSet2TableAdapters.PDV_UnidadesTableAdapter();

        /// <summary>
        /// Starts as null rather than an empty list, so any code that reads it must check for null
        /// before iterating.
        /// </summary>
        public List<int> LComMesa = null;
        /// <summary>
        /// Mode flags that start false. Because they are fields, a value set in one event handler
        /// is still there for the next handler call on the same form.
        /// </summary>
        bool ModoTrocar = false;
        bool ModoJuntar = false;
        bool ModoReserva = false;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        String nomeMESARESERVA = "";


        /// <summary>
        /// One integer code per table number 1 to 150, all 0 at start. RetornaCdMesaSelecionada
        /// also returns 0 for a key it does not recognise, so a stored 0, a never-set table and a
        /// bad key all look the same to a caller.
        /// </summary>
        int CdMs01 = 0; int CdMs02 = 0; int CdMs03 = 0; int CdMs04 = 0; int CdMs05 = 0; int CdMs06 = 0; int CdMs07 = 0; int CdMs08 = 0; int CdMs09 = 0; int CdMs10 = 0;
        int CdMs11 = 0; int CdMs12 = 0; int CdMs13 = 0; int CdMs14 = 0; int CdMs15 = 0; int CdMs16 = 0; int CdMs17 = 0; int CdMs18 = 0; int CdMs19 = 0; int CdMs20 = 0;
        int CdMs21 = 0; int CdMs22 = 0; int CdMs23 = 0; int CdMs24 = 0; int CdMs25 = 0; int CdMs26 = 0; int CdMs27 = 0; int CdMs28 = 0; int CdMs29 = 0; int CdMs30 = 0;
        int CdMs31 = 0; int CdMs32 = 0; int CdMs33 = 0; int CdMs34 = 0; int CdMs35 = 0; int CdMs36 = 0; int CdMs37 = 0; int CdMs38 = 0; int CdMs39 = 0; int CdMs40 = 0;
        int CdMs41 = 0; int CdMs42 = 0; int CdMs43 = 0; int CdMs44 = 0; int CdMs45 = 0; int CdMs46 = 0; int CdMs47 = 0; int CdMs48 = 0; int CdMs49 = 0; int CdMs50 = 0;
        int CdMs51 = 0; int CdMs52 = 0; int CdMs53 = 0; int CdMs54 = 0; int CdMs55 = 0; int CdMs56 = 0; int CdMs57 = 0; int CdMs58 = 0; int CdMs59 = 0; int CdMs60 = 0;
        int CdMs61 = 0; int CdMs62 = 0; int CdMs63 = 0; int CdMs64 = 0; int CdMs65 = 0; int CdMs66 = 0; int CdMs67 = 0; int CdMs68 = 0; int CdMs69 = 0; int CdMs70 = 0;
        int CdMs71 = 0; int CdMs72 = 0; int CdMs73 = 0; int CdMs74 = 0; int CdMs75 = 0; int CdMs76 = 0; int CdMs77 = 0; int CdMs78 = 0; int CdMs79 = 0; int CdMs80 = 0;
        int CdMs81 = 0; int CdMs82 = 0; int CdMs83 = 0; int CdMs84 = 0; int CdMs85 = 0; int CdMs86 = 0; int CdMs87 = 0; int CdMs88 = 0; int CdMs89 = 0; int CdMs90 = 0;
        int CdMs91 = 0; int CdMs92 = 0; int CdMs93 = 0; int CdMs94 = 0; int CdMs95 = 0; int CdMs96 = 0; int CdMs97 = 0; int CdMs98 = 0; int CdMs99 = 0;int CdMs100 = 0;
        int CdMs101 = 0; int CdMs102 = 0; int CdMs103 = 0; int CdMs104 = 0; int CdMs105 = 0; int CdMs106 = 0; int CdMs107 = 0; int CdMs108 = 0; int CdMs109 = 0; int CdMs110 = 0;
        int CdMs111 = 0; int CdMs112 = 0; int CdMs113 = 0; int CdMs114 = 0; int CdMs115 = 0; int CdMs116 = 0; int CdMs117 = 0; int CdMs118 = 0; int CdMs119 = 0; int CdMs120 = 0;
        int CdMs121 = 0; int CdMs122 = 0; int CdMs123 = 0; int CdMs124 = 0; int CdMs125 = 0; int CdMs126 = 0; int CdMs127 = 0; int CdMs128 = 0; int CdMs129 = 0; int CdMs130 = 0;
        int CdMs131 = 0; int CdMs132 = 0; int CdMs133 = 0; int CdMs134 = 0; int CdMs135 = 0; int CdMs136 = 0; int CdMs137 = 0; int CdMs138 = 0; int CdMs139 = 0; int CdMs140 = 0;
        int CdMs141 = 0; int CdMs142 = 0; int CdMs143 = 0; int CdMs144 = 0; int CdMs145 = 0; int CdMs146 = 0; int CdMs147 = 0; int CdMs148 = 0; int CdMs149 = 0; int CdMs150 = 0;

        /// <summary>
        /// Button reference that starts null, so code must check it before use.
        /// </summary>
        Button MesaSelecionada = null;
        private string mesa;
        /// <summary>
        /// Copied from configuration once in the constructor. Later changes to the configuration
        /// are not seen by PintaMesas or by the page choice in the constructor.
        /// </summary>
        private string NMesa_;

        /// <summary>
        /// Public code field that starts at 0, the same value used for unset tables in the CdMs
        /// fields.
        /// </summary>
        public int CdMesaSelecionada = 0;
        /// <summary>
        /// Second button reference, also null until assigned.
        /// </summary>
        Button MesaBase = null;

        /// <summary>
        /// Builds the controls, paints the tables, hooks the keyboard, then picks the page. This
        /// order matters: painting and key hooking need the controls to exist, and the page choice
        /// needs NMesa_.
        /// </summary>
        public MenuMesasG()
        {
            InitializeComponent();
            // Must run before PintaMesas, which switches on NMesa_. If this ran later, that switch
            // would see null, take its default branch and paint nothing.
            NMesa_ = Model.ClasseGlobal._Configuracoes.NMesas;
            textoreseva.Text = "";
            msg1.Text = "";
            // These three paint calls run before NumeraMesas below, so the button numbering is
            // applied after all painting is done.
            PintaMesas();
            PintaMesaReservada();
            PintaMesaJuntada();
            // GetControls returns every nested control but not the form itself, which is why the
            // form gets its own handlers on the next two lines. Hooking every control lets Escape
            // and Enter reach tratarKeyDown whichever control has focus.
            List<Control> l = GetControls(this);
            this.KeyDown += new KeyEventHandler(tratarKeyDown);
            this.KeyPress += new KeyPressEventHandler(TratarKeyPress);
            // GetControls lists each child exactly once, so each control receives one KeyDown and
            // one KeyPress subscription per constructed form.
            foreach (Control c in l)
            {
                c.KeyDown += new KeyEventHandler(tratarKeyDown);
                c.KeyPress += new KeyPressEventHandler(TratarKeyPress);
            }

            // Picks the page from the configured value. "0" gives page 1, offset 0 and tab 0. "1"
            // gives page 2, offset 50 and tab 1. "2" gives page 3, offset 100 and tab 2. For
            // example, with "1", NumeraMesas receives 50 and the second tab is shown.
            switch (NMesa_)
            {
                case "0":
                    PgAtual = 1;
                    NumeraMesas(0);
                    tabControl1.SelectTab(0);
                    break;
                case "1":
                    PgAtual = 2;
                    NumeraMesas(50);
                    tabControl1.SelectTab(1);
                    break;
                case "2":
                    PgAtual = 3;
                    NumeraMesas(100);
                    tabControl1.SelectTab(2);
                    break;
                // Any other value, including null (a switch on a null string goes straight to
                // default), leaves PgAtual at 1, skips NumeraMesas and selects no tab.
                default:
                    break;
            }

            // Called directly with a null sender and null event args, so the handler runs even
            // when no tab was selected above. It must not dereference either argument.
            tabControl1_Selected(null, null);

        }

      

        /// <summary>
        /// Stores cd in the field whose key matches the given string exactly. Keys 1 to 9 must be
        /// zero-padded ("01" to "09"), and 10 to 150 are plain ("10" to "150"). For example, ("07",
        /// 35) sets CdMs07 to 35, while ("7", 35) or ("007", 35) store nothing and give no sign
        /// that they failed.
        /// </summary>
        public void ColocaCdMesaSelecionada(string mesa, int cd)
        {
            // This is an exact ordinal string match, so surrounding spaces or a different number
            // of leading zeros miss every case.
            switch (mesa)
            {
                case "01":
                    CdMs01 = cd;
                    break;
                case "02":
                    CdMs02 = cd;
                    break;
                case "03":
                    CdMs03 = cd;
                    break;
                case "04":
                    CdMs04 = cd;
                    break;
                case "05":
                    CdMs05 = cd;
                    break;
                case "06":
                    CdMs06 = cd;
                    break;
                case "07":
                    CdMs07 = cd;
                    break;
                case "08":
                    CdMs08 = cd;
                    break;
                case "09":
                    CdMs09 = cd;
                    break;
                case "10":
                    CdMs10 = cd;
                    break;
                case "11":
                    CdMs11 = cd;
                    break;
                case "12":
                    CdMs12 = cd;
                    break;
                case "13":
                    CdMs13 = cd;
                    break;
                case "14":
                    CdMs14 = cd;
                    break;
                case "15":
                    CdMs15 = cd;
                    break;
                case "16":
                    CdMs16 = cd;
                    break;
                case "17":
                    CdMs17 = cd;
                    break;
                case "18":
                    CdMs18 = cd;
                    break;
                case "19":
                    CdMs19 = cd;
                    break;
                case "20":
                    CdMs20 = cd;
                    break;
                case "21":
                    CdMs21 = cd;
                    break;
                case "22":
                    CdMs22 = cd;
                    break;
                case "23":
                    CdMs23 = cd;
                    break;
                case "24":
                    CdMs24 = cd;
                    break;
                case "25":
                    CdMs25 = cd;
                    break;
                case "26":
                    CdMs26 = cd;
                    break;
                case "27":
                    CdMs27 = cd;
                    break;
                case "28":
                    CdMs28 = cd;
                    break;
                case "29":
                    CdMs29 = cd;
                    break;
                case "30":
                    CdMs30 = cd;
                    break;
                case "31":
                    CdMs31 = cd;
                    break;
                case "32":
                    CdMs32 = cd;
                    break;
                case "33":
                    CdMs33 = cd;
                    break;
                case "34":
                    CdMs34 = cd;
                    break;
                case "35":
                    CdMs35 = cd;
                    break;
                case "36":
                    CdMs36 = cd;
                    break;
                case "37":
                    CdMs37 = cd;
                    break;
                case "38":
                    CdMs38 = cd;
                    break;
                case "39":
                    CdMs39 = cd;
                    break;
                case "40":
                    CdMs40 = cd;
                    break;
                case "41":
                    CdMs41 = cd;
                    break;
                case "42":
                    CdMs42 = cd;
                    break;
                case "43":
                    CdMs43 = cd;
                    break;
                case "44":
                    CdMs44 = cd;
                    break;
                case "45":
                    CdMs45 = cd;
                    break;
                case "46":
                    CdMs46 = cd;
                    break;
                case "47":
                    CdMs47 = cd;
                    break;
                case "48":
                    CdMs48 = cd;
                    break;
                case "49":
                    CdMs49 = cd;
                    break;
                case "50":
                    CdMs50 = cd;
                    break;
                case "51":
                    CdMs51 = cd;
                    break;
                case "52":
                    CdMs52 = cd;
                    break;
                case "53":
                    CdMs53 = cd;
                    break;
                case "54":
                    CdMs54 = cd;
                    break;
                case "55":
                    CdMs55 = cd;
                    break;
                case "56":
                    CdMs56 = cd;
                    break;
                case "57":
                    CdMs57 = cd;
                    break;
                case "58":
                    CdMs58 = cd;
                    break;
                case "59":
                    CdMs59 = cd;
                    break;
                case "60":
                    CdMs60 = cd;
                    break;
                case "61":
                    CdMs61 = cd;
                    break;
                case "62":
                    CdMs62 = cd;
                    break;
                case "63":
                    CdMs63 = cd;
                    break;
                case "64":
                    CdMs64 = cd;
                    break;
                case "65":
                    CdMs65 = cd;
                    break;
                case "66":
                    CdMs66 = cd;
                    break;
                case "67":
                    CdMs67 = cd;
                    break;
                case "68":
                    CdMs68 = cd;
                    break;
                case "69":
                    CdMs69 = cd;
                    break;
                case "70":
                    CdMs70 = cd;
                    break;
                case "71":
                    CdMs71 = cd;
                    break;
                case "72":
                    CdMs72 = cd;
                    break;
                case "73":
                    CdMs73 = cd;
                    break;
                case "74":
                    CdMs74 = cd;
                    break;
                case "75":
                    CdMs75 = cd;
                    break;
                case "76":
                    CdMs76 = cd;
                    break;
                case "77":
                    CdMs77 = cd;
                    break;
                case "78":
                    CdMs78 = cd;
                    break;
                case "79":
                    CdMs79 = cd;
                    break;
                case "80":
                    CdMs80 = cd;
                    break;
                case "81":
                    CdMs81 = cd;
                    break;
                case "82":
                    CdMs82 = cd;
                    break;
                case "83":
                    CdMs83 = cd;
                    break;
                case "84":
                    CdMs84 = cd;
                    break;
                case "85":
                    CdMs85 = cd;
                    break;
                case "86":
                    CdMs86 = cd;
                    break;
                case "87":
                    CdMs87 = cd;
                    break;
                case "88":
                    CdMs88 = cd;
                    break;
                case "89":
                    CdMs89 = cd;
                    break;
                case "90":
                    CdMs90 = cd;
                    break;
                case "91":
                    CdMs91 = cd;
                    break;
                case "92":
                    CdMs92 = cd;
                    break;
                case "93":
                    CdMs93 = cd;
                    break;
                case "94":
                    CdMs94 = cd;
                    break;
                case "95":
                    CdMs95 = cd;
                    break;
                case "96":
                    CdMs96 = cd;
                    break;
                case "97":
                    CdMs97 = cd;
                    break;
                case "98":
                    CdMs98 = cd;
                    break;
                case "99":
                    CdMs99 = cd;
                    break;
                case "100":
                    CdMs100 = cd;
                    break;
                case "101":
                    CdMs101 = cd;
                    break;
                case "102":
                    CdMs102 = cd;
                    break;
                case "103":
                    CdMs103 = cd;
                    break;
                case "104":
                    CdMs104 = cd;
                    break;
                case "105":
                    CdMs105 = cd;
                    break;
                case "106":
                    CdMs106 = cd;
                    break;
                case "107":
                    CdMs107 = cd;
                    break;
                case "108":
                    CdMs108 = cd;
                    break;
                case "109":
                    CdMs109 = cd;
                    break;
                case "110":
                    CdMs110 = cd;
                    break;
                case "111":
                    CdMs111 = cd;
                    break;
                case "112":
                    CdMs112 = cd;
                    break;
                case "113":
                    CdMs113 = cd;
                    break;
                case "114":
                    CdMs114 = cd;
                    break;
                case "115":
                    CdMs115 = cd;
                    break;
                case "116":
                    CdMs116 = cd;
                    break;
                case "117":
                    CdMs117 = cd;
                    break;
                case "118":
                    CdMs118 = cd;
                    break;
                case "119":
                    CdMs119 = cd;
                    break;
                case "120":
                    CdMs120 = cd;
                    break;
                case "121":
                    CdMs121 = cd;
                    break;
                case "122":
                    CdMs122 = cd;
                    break;
                case "123":
                    CdMs123 = cd;
                    break;
                case "124":
                    CdMs124 = cd;
                    break;
                case "125":
                    CdMs125 = cd;
                    break;
                case "126":
                    CdMs126 = cd;
                    break;
                case "127":
                    CdMs127 = cd;
                    break;
                case "128":
                    CdMs128 = cd;
                    break;
                case "129":
                    CdMs129 = cd;
                    break;
                case "130":
                    CdMs130 = cd;
                    break;
                case "131":
                    CdMs131 = cd;
                    break;
                case "132":
                    CdMs132 = cd;
                    break;
                case "133":
                    CdMs133 = cd;
                    break;
                case "134":
                    CdMs134 = cd;
                    break;
                case "135":
                    CdMs135 = cd;
                    break;
                case "136":
                    CdMs136 = cd;
                    break;
                case "137":
                    CdMs137 = cd;
                    break;
                case "138":
                    CdMs138 = cd;
                    break;
                case "139":
                    CdMs139 = cd;
                    break;
                case "140":
                    CdMs140 = cd;
                    break;
                case "141":
                    CdMs141 = cd;
                    break;
                case "142":
                    CdMs142 = cd;
                    break;
                case "143":
                    CdMs143 = cd;
                    break;
                case "144":
                    CdMs144 = cd;
                    break;
                case "145":
                    CdMs145 = cd;
                    break;
                case "146":
                    CdMs146 = cd;
                    break;
                case "147":
                    CdMs147 = cd;
                    break;
                case "148":
                    CdMs148 = cd;
                    break;
                case "149":
                    CdMs149 = cd;
                    break;
                case "150":
                    CdMs150 = cd;
                    break;
                // Unknown keys, including null, end here, and nothing is stored.
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads back what ColocaCdMesaSelecionada stored, using the same keys. For example, after
        /// storing ("07", 35), "07" returns 35, but "7" returns 0.
        /// </summary>
        public int RetornaCdMesaSelecionada(string mesa)
        {
            switch (mesa)
            {
                case "01":
                    return CdMs01;
                case "02":
                    return CdMs02;
                case "03":
                    return CdMs03;
                case "04":
                    return CdMs04;
                case "05":
                    return CdMs05;
                case "06":
                    return CdMs06;
                case "07":
                    return CdMs07;
                case "08":
                    return CdMs08;
                case "09":
                    return CdMs09;
                case "10":
                    return CdMs10;
                case "11":
                    return CdMs11;
                case "12":
                    return CdMs12;
                case "13":
                    return CdMs13;
                case "14":
                    return CdMs14;
                case "15":
                    return CdMs15;
                case "16":
                    return CdMs16;
                case "17":
                    return CdMs17;
                case "18":
                    return CdMs18;
                case "19":
                    return CdMs19;
                case "20":
                    return CdMs20;
                case "21":
                    return CdMs21;
                case "22":
                    return CdMs22;
                case "23":
                    return CdMs23;
                case "24":
                    return CdMs24;
                case "25":
                    return CdMs25;
                case "26":
                    return CdMs26;
                case "27":
                    return CdMs27;
                case "28":
                    return CdMs28;
                case "29":
                    return CdMs29;
                case "30":
                    return CdMs30;
                case "31":
                    return CdMs31;
                case "32":
                    return CdMs32;
                case "33":
                    return CdMs33;
                case "34":
                    return CdMs34;
                case "35":
                    return CdMs35;
                case "36":
                    return CdMs36;
                case "37":
                    return CdMs37;
                case "38":
                    return CdMs38;
                case "39":
                    return CdMs39;
                case "40":
                    return CdMs40;
                case "41":
                    return CdMs41;
                case "42":
                    return CdMs42;
                case "43":
                    return CdMs43;
                case "44":
                    return CdMs44;
                case "45":
                    return CdMs45;
                case "46":
                    return CdMs46;
                case "47":
                    return CdMs47;
                case "48":
                    return CdMs48;
                case "49":
                    return CdMs49;
                case "50":
                    return CdMs50;
                case "51":
                    return CdMs51;
                case "52":
                    return CdMs52;
                case "53":
                    return CdMs53;
                case "54":
                    return CdMs54;
                case "55":
                    return CdMs55;
                case "56":
                    return CdMs56;
                case "57":
                    return CdMs57;
                case "58":
                    return CdMs58;
                case "59":
                    return CdMs59;
                case "60":
                    return CdMs60;
                case "61":
                    return CdMs61;
                case "62":
                    return CdMs62;
                case "63":
                    return CdMs63;
                case "64":
                    return CdMs64;
                case "65":
                    return CdMs65;
                case "66":
                    return CdMs66;
                case "67":
                    return CdMs67;
                case "68":
                    return CdMs68;
                case "69":
                    return CdMs69;
                case "70":
                    return CdMs70;
                case "71":
                    return CdMs71;
                case "72":
                    return CdMs72;
                case "73":
                    return CdMs73;
                case "74":
                    return CdMs74;
                case "75":
                    return CdMs75;
                case "76":
                    return CdMs76;
                case "77":
                    return CdMs77;
                case "78":
                    return CdMs78;
                case "79":
                    return CdMs79;
                case "80":
                    return CdMs80;
                case "81":
                    return CdMs81;
                case "82":
                    return CdMs82;
                case "83":
                    return CdMs83;
                case "84":
                    return CdMs84;
                case "85":
                    return CdMs85;
                case "86":
                    return CdMs86;
                case "87":
                    return CdMs87;
                case "88":
                    return CdMs88;
                case "89":
                    return CdMs89;
                case "90":
                    return CdMs90;
                case "91":
                    return CdMs91;
                case "92":
                    return CdMs92;
                case "93":
                    return CdMs93;
                case "94":
                    return CdMs94;
                case "95":
                    return CdMs95;
                case "96":
                    return CdMs96;
                case "97":
                    return CdMs97;
                case "98":
                    return CdMs98;
                case "99":
                    return CdMs99;
                case "100":
                    return CdMs100;
                case "101":
                    return CdMs101;
                case "102":
                    return CdMs102;
                case "103":
                    return CdMs103;
                case "104":
                    return CdMs104;
                case "105":
                    return CdMs105;
                case "106":
                    return CdMs106;
                case "107":
                    return CdMs107;
                case "108":
                    return CdMs108;
                case "109":
                    return CdMs109;
                case "110":
                    return CdMs110;
                case "111":
                    return CdMs111;
                case "112":
                    return CdMs112;
                case "113":
                    return CdMs113;
                case "114":
                    return CdMs114;
                case "115":
                    return CdMs115;
                case "116":
                    return CdMs116;
                case "117":
                    return CdMs117;
                case "118":
                    return CdMs118;
                case "119":
                    return CdMs119;
                case "120":
                    return CdMs120;
                case "121":
                    return CdMs121;
                case "122":
                    return CdMs122;
                case "123":
                    return CdMs123;
                case "124":
                    return CdMs124;
                case "125":
                    return CdMs125;
                case "126":
                    return CdMs126;
                case "127":
                    return CdMs127;
                case "128":
                    return CdMs128;
                case "129":
                    return CdMs129;
                case "130":
                    return CdMs130;
                case "131":
                    return CdMs131;
                case "132":
                    return CdMs132;
                case "133":
                    return CdMs133;
                case "134":
                    return CdMs134;
                case "135":
                    return CdMs135;
                case "136":
                    return CdMs136;
                case "137":
                    return CdMs137;
                case "138":
                    return CdMs138;
                case "139":
                    return CdMs139;
                case "140":
                    return CdMs140;
                case "141":
                    return CdMs141;
                case "142":
                    return CdMs142;
                case "143":
                    return CdMs143;
                case "144":
                    return CdMs144;
                case "145":
                    return CdMs145;
                case "146":
                    return CdMs146;
                case "147":
                    return CdMs147;
                case "148":
                    return CdMs148;
                case "149":
                    return CdMs149;
                case "150":
                    return CdMs150;
                // Unknown keys, including null, return 0. That is indistinguishable from a table
                // whose code was never set.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps a table number to its button by the number's position within its page: n, n+50 and
        /// n+100 share one button. For example, "07", "57" and "107" all return ms07, and "50",
        /// "100" and "150" all return ms50. Unlike the code store, this is many-to-one, so a caller
        /// needs the current page to know which table a button represents.
        /// </summary>
        public Button RetornaBtMesaSelecionada(string mesa)
        {
            // Only the first page uses zero-padded keys ("01" to "09"). The matching keys on the
            // other pages ("51" to "59", "101" to "109") are plain.
            switch (mesa)
            {
                case "01":
                case "51":
                case "101":
                    return ms01;
                case "02":
                case "52":
                case "102":
                    return ms02;
                case "03":
                case "53":
                case "103":
                    return ms03;
                case "04":
                case "54":
                case "104":
                    return ms04;
                case "05":
                case "55":
                case "105":
                    return ms05;
                case "06":
                case "56":
                case "106":
                    return ms06;
                case "07":
                case "57":
                case "107":
                    return ms07;
                case "08":
                case "58":
                case "108":
                    return ms08;
                case "09":
                case "59":
                case "109":
                    return ms09;
                case "10":
                case "60":
                case "110":
                    return ms10;
                case "11":
                case "61":
                case "111":
                    return ms11;
                case "12":
                case "62":
                case "112":
                    return ms12;
                case "13":
                case "63":
                case "113":
                    return ms13;
                case "14":
                case "64":
                case "114":
                    return ms14;
                case "15":
                case "65":
                case "115":
                    return ms15;
                case "16":
                case "66":
                case "116":
                    return ms16;
                case "17":
                case "67":
                case "117":
                    return ms17;
                case "18":
                case "68":
                case "118":
                    return ms18;
                case "19":
                case "69":
                case "119":
                    return ms19;
                case "20":
                case "70":
                case "120":
                    return ms20;
                case "21":
                case "71":
                case "121":
                    return ms21;
                case "22":
                case "72":
                case "122":
                    return ms22;
                case "23":
                case "73":
                case "123":
                    return ms23;
                case "24":
                case "74":
                case "124":
                    return ms24;
                case "25":
                case "75":
                case "125":
                    return ms25;
                case "26":
                case "76":
                case "126":
                    return ms26;
                case "27":
                case "77":
                case "127":
                    return ms27;
                case "28":
                case "78":
                case "128":
                    return ms28;
                case "29":
                case "79":
                case "129":
                    return ms29;
                case "30":
                case "80":
                case "130":
                    return ms30;
                case "31":
                case "81":
                case "131":
                    return ms31;
                case "32":
                case "82":
                case "132":
                    return ms32;
                case "33":
                case "83":
                case "133":
                    return ms33;
                case "34":
                case "84":
                case "134":
                    return ms34;
                case "35":
                case "85":
                case "135":
                    return ms35;
                case "36":
                case "86":
                case "136":
                    return ms36;
                case "37":
                case "87":
                case "137":
                    return ms37;
                case "38":
                case "88":
                case "138":
                    return ms38;
                case "39":
                case "89":
                case "139":
                    return ms39;
                case "40":
                case "90":
                case "140":
                    return ms40;
                case "41":
                case "91":
                case "141":
                    return ms41;
                case "42":
                case "92":
                case "142":
                    return ms42;
                case "43":
                case "93":
                case "143":
                    return ms43;
                case "44":
                case "94":
                case "144":
                    return ms44;
                case "45":
                case "95":
                case "145":
                    return ms45;
                case "46":
                case "96":
                case "146":
                    return ms46;
                case "47":
                case "97":
                case "147":
                    return ms47;
                case "48":
                case "98":
                case "148":
                    return ms48;
                case "49":
                case "99":
                case "149":
                    return ms49;
                case "50":
                case "100":
                case "150":
                    return ms50;
                // Any other string, including "7" or null, returns null, so callers must check the
                // result before using it.
                default:
                    return null;
            }
        }

        

        /// <summary>
        /// Empty handler. It is attached to the form and every control but takes no action on any
        /// key.
        /// </summary>
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Escape calls btClose_Click and Enter calls btfecharconta_Click (Keys.Return and
        /// Keys.Enter are the same value). It passes on the original sender, which can be any
        /// control rather than the button itself. The KeyEventArgs is passed where those handlers
        /// take EventArgs. All other keys are ignored.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btClose_Click(sender, e);
            else if (e.KeyCode == Keys.Return)
                btfecharconta_Click(sender, e);

        }

        /// <summary>
        /// Walks the control tree depth first, adding each child's descendants before the child
        /// itself. The root passed in is not included. For example, a form holding a panel that
        /// holds a button gives the list [button, panel]. The recursion goes as deep as the
        /// controls are nested.
        /// </summary>
        public List<Control> GetControls(Control form)
        {
            // A new list is built on each call, and the lists from the recursive calls are
            // appended into it.
            List<Control> controlList = new List<Control>();
            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }
            return controlList;
        }

        /// <summary>
        /// Loads all table rows in one query and hands each row to the painter for the configured
        /// page. It depends on NMesa_ being set first. If NMesa_ is not "0", "1" or "2", the rows
        /// are still loaded but none are painted.
        /// </summary>
        public void PintaMesas()
        {
            DataSet2.PDV_MesaDataTable dt;
            // One database call per PintaMesas call; the whole result is held in memory while the
            // loop runs.
            dt = TA_Mesa.GetDataBydt();

            foreach (DataSet2.PDV_MesaRow item in dt.Rows)
            {
               // NMesa_ does not change during the loop, so every row goes to the same page
               // painter.
               switch (NMesa_)
                    {
                    case "0":
                        PintaMesaPgina1(item);
                        break;
                    case "1":
                        PintaMesaPagina2(item);
                        break;
                    case "2":
                        PintaMesaPagina3(item);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
