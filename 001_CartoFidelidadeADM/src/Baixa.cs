/*
 * Loads a store's unsettled rows (PG = '0') from the MySQL table cartaofidelidadearmazem_vendas,
 * matched by CNPJ, and splits them into two grids: top-ups, which have a nonzero Credito, and
 * sales. The user ticks rows one at a time or with select-all. Each tick moves that row's amount
 * between a running "paid" total and the pending figure given to the constructor. The confirm
 * button marks each ticked row as settled, then reloads both grids. Every handler recomputes the
 * overall balance by parsing the PRec and PRepasse text boxes, so those boxes must always hold
 * text that Convert.ToDecimal can read once "R$" and spaces are stripped.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace CartãoFidelidadeADM
{
    public class Baixa : Form
    {
        private DataGridView dgwRecargas;
        private DataGridView dgwVendas;
        private TextBox VRepasse;
        private TextBox VRec;
        private CheckBox selvd;
        private Label label1;
        private Label label2;
        private CheckBox selcd;
        private Button BtOk;
        private Label nome;
        private TextBox PRec;
        private Label label4;
        private TextBox PRepasse;
        private Label label5;
        private GroupBox DTGCredito;
        private GroupBox DTGVenda;
        private Button btnFechar;
        private Label label3;
        private Label label6;
        /// <summary>
        /// Running total of the ticked top-up amounts. Only CellMouseUp and selcd_Click change it.
        /// </summary>
        private decimal ValPagoCredito = 0;
        private decimal ValPagovd = 0;
        /// <summary>
        /// Opening pending amounts parsed from the constructor strings. The paid totals are
        /// subtracted from these to get what is still pending.
        /// </summary>
        private decimal ValpendRepasse = 0;
        private decimal ValpendRecebimento = 0;
        /// <summary>
        /// Hold the constructor's raw text, so select-all can restore the exact original string.
        /// ValpendRecebimentoini holds pendRepasse, not pendRecebimento.
        /// </summary>
        private string pendRecebimentoini = "0";
        private string ValpendRecebimentoini = "0";
        private string cnpj = "";
        private bool soma = false;
        private DataGridViewTextBoxColumn Numero;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewCheckBoxColumn Pg;
        private DataGridViewTextBoxColumn Pgv;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewCheckBoxColumn pago;
        private TextBox txbSaldoGeral;
        private Label label7;

        /// <summary>
        /// Shared by every query. Each statement opens it and closes it again, so it is never left
        /// open between events.
        /// </summary>
        private MySqlConnection mConn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString);

        private IContainer components = null;

        /// <summary>
        /// The pending amounts arrive as display text. For example, "R$ 250,00" is stripped to
        /// "250,00", which Convert.ToDecimal reads as 250 under a culture that uses a comma as the
        /// decimal mark. Text that still fails to parse throws here, before the grids load.
        /// </summary>
        public Baixa(string Loja, string cnpj_, string pendRepasse, string pendRecebimento)
        {
            InitializeComponent();
            cnpj = cnpj_;
            nome.Text = Loja + " - " + cnpj;
            PRec.Text = pendRecebimentoini = pendRecebimento;
            VRec.Text = "0";
            PRepasse.Text = ValpendRecebimentoini = pendRepasse;
            VRepasse.Text = "0";
            ValpendRepasse = Convert.ToDecimal(pendRepasse.Replace("R$", "").Replace(" ", ""));
            ValpendRecebimento = Convert.ToDecimal(pendRecebimento.Replace("R$", "").Replace(" ", ""));

            CarregaDataGrid();
        }

        /// <summary>
        /// Fills both grids from rows that are still unsettled for this CNPJ and sets the overall
        /// balance to PRec minus PRepasse. It does not clear the grids, so a caller that reloads
        /// must clear them first, as BtOk_Click does.
        /// </summary>
        private void CarregaDataGrid()
        {
            mConn.Open();
            string sqlvendas = "SELECT   `cartaofidelidadearmazem_vendas`.`NCartao`,`cartaofidelidadearmazem_vendas`.`Data`,`cartaofidelidadearmazem_vendas`.`ValorCompra`,`cartaofidelidadearmazem_vendas`.`Credito` FROM `lanvebex_cliente`.`cartaofidelidadearmazem_vendas`"
                               + "where (`LojaCNPJ` = @cnpj)and(`PG` = '0') ";
            MySqlDataAdapter MyDAl = new MySqlDataAdapter(sqlvendas, mConn);
            MyDAl.SelectCommand.Parameters.AddWithValue("@cnpj", cnpj);
            MyDAl.SelectCommand.ExecuteReader();
            DataTable dsl = new DataTable();
            mConn.Close();
            // Fill reads the selected rows into the DataTable through the adapter's SelectCommand.
            MyDAl.Fill(dsl);
                      
            foreach (DataRow row in dsl.Rows)
            {
                // A row with an empty or zero Credito counts as a sale and shows ValorCompra.
                // Any other row is a top-up and shows Credito.
                if (string.IsNullOrEmpty(row[3].ToString()) || Convert.ToDecimal(row[3]) == 0)
                {
                    // Remove(10) keeps only the first ten characters of the date text, which drops
                    // the time part. The last cell starts unticked.
                    dgwVendas.Rows.Add(row[0].ToString(), row[1].ToString().Remove(10), row[2].ToString(), false);
                }                
                else
                {
                    dgwRecargas.Rows.Add(row[0].ToString(),row[1].ToString().Remove(10),row[3].ToString(),false);
                }
            }
            // With 150 pending receipt and 40 pending transfer, the balance shows 110, formatted
            // as currency by "c2".
            txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
        }

        /// <summary>
        /// Fires only for the Pg column. It records in soma whether the current row is unticked and
        /// refreshes the balance. The tick itself is made in CellMouseUp.
        /// </summary>
        private void dgwRecargas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgwRecargas.CurrentRow == null) return;
            if (e.ColumnIndex == dgwRecargas.Columns["Pg"].Index)
            {
                soma = !(dgwRecargas.CurrentRow.Cells[3].Value.ToString() == "1");
                dgwRecargas.Refresh();
                txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
            }
        }

        /// <summary>
        /// The grid is read-only, so ticks are made here in code. The Pg cell flips between "1" and
        /// "0", matching the column's TrueValue and FalseValue. For example, with 100 pending,
        /// ticking a row of 30 gives VRec 30 and PRec 70. Unticking it gives back 0 and 100.
        /// </summary>
        private void dgwRecargas_CellMouseUp_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgwRecargas.CurrentRow == null) return;
            if (e.RowIndex >= 0 && e.ColumnIndex == dgwRecargas.Columns["Pg"].Index)
            {
                // The amount is added or removed based on the tick state before the flip below.
                // The flip must come after this test.
                if (dgwRecargas.CurrentRow.Cells[3].Value.ToString() != "1")
                {
                    ValPagoCredito += Convert.ToDecimal(dgwRecargas.CurrentRow.Cells[2].Value.ToString()); 
                }
                else
                {
                    ValPagoCredito -= Convert.ToDecimal(dgwRecargas.CurrentRow.Cells[2].Value.ToString());
                }
                VRec.Text = ValPagoCredito.ToString();
                // Written without the "R$" prefix, which the balance parse below accepts.
                PRec.Text = (ValpendRecebimento - ValPagoCredito).ToString();
                dgwRecargas.CurrentRow.Cells[3].Value = dgwRecargas.CurrentRow.Cells[3].Value.ToString() != "1" ? "1" : "0";
                dgwRecargas.RefreshEdit();
                txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
            }
        }

        /// <summary>
        /// Select-all sets the paid total to the full opening pending amount and does not add up
        /// the visible rows. Any earlier single ticks are replaced.
        /// </summary>
        private void selcd_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgwRecargas.Rows)
            {
                row.Cells[3].Value = selcd.Checked ? "1" : "0";
            }

            // Select-all sets the totals back to the opening figures instead of summing rows.
            ValPagoCredito = selcd.Checked ? ValpendRecebimento : 0;
            if (selcd.Checked)
            {
                VRec.Text = pendRecebimentoini;
                PRec.Text = "0";
            }
            else
            {
                VRec.Text = "0";
                PRec.Text = pendRecebimentoini;
            }
            txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
        }

        /// <summary>
        /// The same check as for top-ups, but this balance also subtracts VRepasse, unlike the
        /// other handlers.
        /// </summary>
        private void dgwVendas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgwVendas.CurrentRow == null) return;
            if (e.ColumnIndex == dgwVendas.Columns["pago"].Index)
            {
                var marcado = dgwVendas.CurrentRow.Cells[3].Value.ToString() != "1";
                dgwVendas.Refresh();
                txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(VRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
            }
        }

        /// <summary>
        /// Mirrors the top-up handler on the sales grid, using ValPagovd, VRepasse and PRepasse.
        /// Each tick moves the row's ValorCompra between the transferred and pending figures.
        /// </summary>
        private void dgwVendas_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgwVendas.CurrentRow == null) return;
            if (e.RowIndex >= 0 && e.ColumnIndex == dgwVendas.Columns["pago"].Index)
            {
                if (dgwVendas.CurrentRow.Cells[3].Value.ToString() != "1")
                {
                    ValPagovd += Convert.ToDecimal(dgwVendas.CurrentRow.Cells[2].Value.ToString());
                }
                else
                {
                    ValPagovd -= Convert.ToDecimal(dgwVendas.CurrentRow.Cells[2].Value.ToString());
                }
                VRepasse.Text = ValPagovd.ToString();
                PRepasse.Text = (ValpendRepasse - ValPagovd).ToString();
                dgwVendas.CurrentRow.Cells[3].Value = dgwVendas.CurrentRow.Cells[3].Value.ToString() != "1" ? "1" : "0";
                dgwVendas.RefreshEdit();
                txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
            }
        }

        /// <summary>
        /// Select-all for sales. VRepasse and PRepasse are set from ValpendRecebimentoini, which
        /// holds the constructor's pendRepasse text.
        /// </summary>
        private void selvd_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgwVendas.Rows)
            {
                row.Cells[3].Value = selvd.Checked ? "1" : "0";
            }
            ValPagovd = selvd.Checked ? ValpendRepasse : 0;

            if (selvd.Checked)
            {
                VRepasse.Text = ValpendRecebimentoini;
                PRepasse.Text = "0";
            }
            else
            {
                VRepasse.Text = "0";
                PRepasse.Text = ValpendRecebimentoini;
            }
            txbSaldoGeral.Text = (Convert.ToDecimal(PRec.Text.Replace("R$", "").Replace(" ", "")) - Convert.ToDecimal(PRepasse.Text.Replace("R$", "").Replace(" ", ""))).ToString("c2");
        }

        /// <summary>
        /// Each ticked row is settled with today's date. The row is matched by card number, day,
        /// store CNPJ, amount and PG = '0', so rows that are already settled are not touched again.
        /// One row is updated for each tick, so an unticked row of that card on that day stays.
        /// </summary>
        private void BtOk_Click(object sender, EventArgs e)
        {
            // The wait message stays up until both loops have finished, whether or not they
            // succeed.
            CarregaLoad.Show("Dando BAIXA nas Recargas e Vendas! Aguarde...");
            try
            {
                // Each ticked row runs its own UPDATE with no transaction around it. If one row
                // fails, the rows already updated stay settled and the remaining sales are
                // skipped.
                foreach (DataGridViewRow row in dgwVendas.Rows)
                {
                    // "1" is the ticked value that the handlers write into column 3.
                    if (row.Cells[3].Value.ToString() != "1") continue;
                    mConn.Open();
                    var sql = "UPDATE `lanvebex_cliente`.`cartaofidelidadearmazem_vendas` SET `PG` ='1',`DataAcerto` =@dataAcerto where `NCartao` = @ncartao and `Data` =@data and `LojaCNPJ` =@cnpj and `PG` ='0' and `Observacao` = 'VENDA' and `ValorCompra` =@valor LIMIT 1";
                    MySqlDataAdapter MyDAl = new MySqlDataAdapter(sql, mConn);
                    // The ExecuteNonQuery call runs the adapter's SelectCommand, which here holds
                    // the UPDATE text, so the row is changed directly.
                    MyDAl.SelectCommand.Parameters.AddWithValue("@dataAcerto", DateTime.Now.Date.ToString("yyyy-MM-dd"));
                    MyDAl.SelectCommand.Parameters.AddWithValue("@ncartao", row.Cells[0].Value.ToString());
                    // The grid holds the date as text. Convert.ToDateTime parses it with the
                    // current culture, and it is sent back as yyyy-MM-dd to match the Data column.
                    MyDAl.SelectCommand.Parameters.AddWithValue("@data", Convert.ToDateTime(row.Cells[1].Value).Date.ToString("yyyy-MM-dd"));
                    MyDAl.SelectCommand.Parameters.AddWithValue("@cnpj", cnpj);
                    MyDAl.SelectCommand.Parameters.AddWithValue("@valor", Convert.ToDecimal(row.Cells[2].Value));
                    MyDAl.SelectCommand.ExecuteNonQuery();
                    mConn.Close();
                }

            }
            catch (Exception exception)
            {
                // A failure with the sales only reports the error. The top-up loop still runs
                // afterwards.
                mConn.Close();
                MessageBox.Show("Falha ao dar baixa nas vendas: " + exception.Message, "Baixa");
            }

            try
            {
                foreach (DataGridViewRow row in dgwRecargas.Rows)
                {
                    if (row.Cells[3].Value.ToString() != "1") continue;
                    mConn.Open();
                    // Top-ups are matched on Credito and on Observacao <> 'VENDA', while sales
                    // need Observacao = 'VENDA'. A row is settled only when its type matches the
                    // grid it came from.
                    var sql = "UPDATE `lanvebex_cliente`.`cartaofidelidadearmazem_vendas` SET `PG` ='1',`DataAcerto` =@dataAcerto where `NCartao` = @ncartao and `Data` =@data and `LojaCNPJ` =@cnpj and `PG` ='0' and `Observacao` <> 'VENDA' and `Credito` =@valor LIMIT 1";
                    MySqlDataAdapter MyDAl = new MySqlDataAdapter(sql, mConn);
                    MyDAl.SelectCommand.Parameters.AddWithValue("@dataAcerto", DateTime.Now.Date.ToString("yyyy-MM-dd"));
                    MyDAl.SelectCommand.Parameters.AddWithValue("@ncartao", row.Cells[0].Value.ToString());
                    MyDAl.SelectCommand.Parameters.AddWithValue("@data", Convert.ToDateTime(row.Cells[1].Value).Date.ToString("yyyy-MM-dd"));
                    MyDAl.SelectCommand.Parameters.AddWithValue("@cnpj", cnpj);
                    MyDAl.SelectCommand.Parameters.AddWithValue("@valor", Convert.ToDecimal(row.Cells[2].Value));
                    MyDAl.SelectCommand.ExecuteNonQuery();
                    mConn.Close();
                }

                // The grids are reloaded only when the whole top-up loop succeeds. Settled rows
                // are now PG = '1' and drop out of the new query. The paid totals and text boxes
                // are not reset here.
                dgwRecargas.Rows.Clear();
                dgwVendas.Rows.Clear();
                CarregaDataGrid();
            }
            catch (Exception exception)
            {
                mConn.Close();
                MessageBox.Show("Falha ao dar baixa nas recargas: " + exception.Message, "Baixa");
            }
            // Runs after both try blocks, so the wait message closes even when errors were shown.
            CarregaLoad.Close();
        }

        private void Baixa_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form without saving. Ticks that were not confirmed change nothing in the
        /// database.
        /// </summary>
        private void BtnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Standard form disposal. It releases the designer's component container when that
        /// container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both grids are read-only, and their check columns map "1" and "0" to
        /// ticked and unticked, which the handlers rely on. The CellBeginEdit and CellMouseUp
        /// events, the select-all clicks and the buttons are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Baixa));
            dgwRecargas = new DataGridView();
            Numero = new DataGridViewTextBoxColumn();
            Data = new DataGridViewTextBoxColumn();
            Valor = new DataGridViewTextBoxColumn();
            Pg = new DataGridViewCheckBoxColumn();
            dgwVendas = new DataGridView();
            Pgv = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            pago = new DataGridViewCheckBoxColumn();
            VRepasse = new TextBox();
            VRec = new TextBox();
            selvd = new CheckBox();
            label1 = new Label();
            label2 = new Label();
            selcd = new CheckBox();
            nome = new Label();
            PRec = new TextBox();
            label4 = new Label();
            PRepasse = new TextBox();
            label5 = new Label();
            DTGCredito = new GroupBox();
            DTGVenda = new GroupBox();
            BtOk = new Button();
            btnFechar = new Button();
            label3 = new Label();
            label6 = new Label();
            txbSaldoGeral = new TextBox();
            label7 = new Label();
            ((ISupportInitialize)dgwRecargas).BeginInit();
            ((ISupportInitialize)dgwVendas).BeginInit();
            DTGCredito.SuspendLayout();
            DTGVenda.SuspendLayout();
            SuspendLayout();
            // 
            // dgwRecargas
            // 
            dgwRecargas.AllowUserToAddRows = false;
            dgwRecargas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgwRecargas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgwRecargas.BackgroundColor = Color.Black;
            dgwRecargas.BorderStyle = BorderStyle.Fixed3D;
            dgwRecargas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgwRecargas.Columns.AddRange(new DataGridViewColumn[] { Numero, Data, Valor, Pg });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Gainsboro;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.GradientActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgwRecargas.DefaultCellStyle = dataGridViewCellStyle2;
            dgwRecargas.Location = new Point(8, 49);
            dgwRecargas.Name = "dgwRecargas";
            dgwRecargas.ReadOnly = true;
            dgwRecargas.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSkyBlue;
            dgwRecargas.RowsDefaultCellStyle = dataGridViewCellStyle3;
            dgwRecargas.Size = new Size(411, 416);
            dgwRecargas.TabIndex = 0;
            dgwRecargas.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgwRecargas_CellBeginEdit);
            dgwRecargas.CellMouseUp += new DataGridViewCellMouseEventHandler(dgwRecargas_CellMouseUp_1);
            // 
            // Numero
            // 
            Numero.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomLeft;
            Numero.DefaultCellStyle = dataGridViewCellStyle4;
            Numero.HeaderText = "Numero Cartão";
            Numero.Name = "Numero";
            Numero.ReadOnly = true;
            // 
            // Data
            // 
            Data.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Data.HeaderText = "Data";
            Data.Name = "Data";
            Data.ReadOnly = true;
            Data.Width = 72;
            // 
            // Valor
            // 
            Valor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.BottomRight;
            Valor.DefaultCellStyle = dataGridViewCellStyle5;
            Valor.HeaderText = "Valor";
            Valor.Name = "Valor";
            Valor.ReadOnly = true;
            Valor.Width = 79;
            // 
            // Pg
            // 
            Pg.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            Pg.FalseValue = "0";
            Pg.FlatStyle = FlatStyle.System;
            Pg.HeaderText = "Pg";
            Pg.Name = "Pg";
            Pg.ReadOnly = true;
            Pg.Resizable = DataGridViewTriState.True;
            Pg.SortMode = DataGridViewColumnSortMode.Automatic;
            Pg.TrueValue = "1";
            Pg.Width = 58;
            // 
            // dgwVendas
            // 
            dgwVendas.AllowUserToAddRows = false;
            dgwVendas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(224, 224, 224);
            dgwVendas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dgwVendas.BackgroundColor = Color.Black;
            dgwVendas.BorderStyle = BorderStyle.Fixed3D;
            dgwVendas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgwVendas.Columns.AddRange(new DataGridViewColumn[] { Pgv, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, pago });
            dgwVendas.Location = new Point(6, 49);
            dgwVendas.MultiSelect = false;
            dgwVendas.Name = "dgwVendas";
            dgwVendas.ReadOnly = true;
            dgwVendas.RowHeadersVisible = false;
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = Color.SkyBlue;
            dgwVendas.RowsDefaultCellStyle = dataGridViewCellStyle7;
            dgwVendas.Size = new Size(416, 416);
            dgwVendas.TabIndex = 0;
            dgwVendas.CellBeginEdit += new DataGridViewCellCancelEventHandler(dgwVendas_CellBeginEdit);
            dgwVendas.CellMouseUp += new DataGridViewCellMouseEventHandler(dgwVendas_CellMouseUp);
            // 
            // Pgv
            // 
            Pgv.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.BottomLeft;
            Pgv.DefaultCellStyle = dataGridViewCellStyle8;
            Pgv.HeaderText = "Numero Cartão";
            Pgv.Name = "Pgv";
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn2.HeaderText = "Data";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.Width = 72;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.BottomRight;
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewTextBoxColumn3.HeaderText = "Valor";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.Width = 79;
            // 
            // pago
            // 
            pago.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            pago.FalseValue = "0";
            pago.FlatStyle = FlatStyle.System;
            pago.HeaderText = "Pg";
            pago.Name = "pago";
            pago.Resizable = DataGridViewTriState.True;
            pago.SortMode = DataGridViewColumnSortMode.Automatic;
            pago.TrueValue = "1";
            pago.Width = 58;
            // 
            // VRepasse
            // 
            VRepasse.BackColor = Color.Black;
            VRepasse.Font = new Font("Microsoft Sans Serif", 14.25F);
            VRepasse.ForeColor = Color.White;
            VRepasse.Location = new Point(259, 512);
            VRepasse.Name = "VRepasse";
            VRepasse.ReadOnly = true;
            VRepasse.Size = new Size(163, 29);
            VRepasse.TabIndex = 102;
            VRepasse.Text = "0";
            VRepasse.TextAlign = HorizontalAlignment.Right;
            // 
            // VRec
            // 
            VRec.BackColor = Color.Black;
            VRec.Font = new Font("Microsoft Sans Serif", 14.25F);
            VRec.ForeColor = Color.White;
            VRec.Location = new Point(256, 508);
            VRec.Name = "VRec";
            VRec.ReadOnly = true;
            VRec.Size = new Size(161, 29);
            VRec.TabIndex = 103;
            VRec.Text = "0";
            VRec.TextAlign = HorizontalAlignment.Right;
            // 
            // selvd
            // 
            selvd.AutoSize = true;
            selvd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            selvd.Location = new Point(286, 28);
            selvd.Name = "selvd";
            selvd.Size = new Size(135, 20);
            selvd.TabIndex = 104;
            selvd.Text = "Selecionar Todos";
            selvd.UseVisualStyleBackColor = true;
            selvd.Click += new EventHandler(selvd_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 14.25F);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(109, 511);
            label1.Name = "label1";
            label1.Size = new Size(141, 24);
            label1.TabIndex = 105;
            label1.Text = "Valor Recebido";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 14.25F);
            label2.ForeColor = Color.Maroon;
            label2.Location = new Point(99, 512);
            label2.Name = "label2";
            label2.Size = new Size(154, 24);
            label2.TabIndex = 105;
            label2.Text = "Valor Repassado";
            // 
            // selcd
            // 
            selcd.AutoSize = true;
            selcd.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            selcd.Location = new Point(282, 27);
            selcd.Name = "selcd";
            selcd.Size = new Size(135, 20);
            selcd.TabIndex = 104;
            selcd.Text = "Selecionar Todos";
            selcd.UseVisualStyleBackColor = true;
            selcd.Click += new EventHandler(selcd_Click);
            // 
            // nome
            // 
            nome.AutoSize = true;
            nome.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nome.ForeColor = Color.DeepSkyBlue;
            nome.Location = new Point(145, 9);
            nome.Name = "nome";
            nome.Size = new Size(574, 29);
            nome.TabIndex = 107;
            nome.Text = "Loja Exemplo - CNPJ 00000000000000";
            // 
            // PRec
            // 
            PRec.BackColor = Color.Black;
            PRec.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            PRec.ForeColor = Color.White;
            PRec.Location = new Point(254, 471);
            PRec.Name = "PRec";
            PRec.ReadOnly = true;
            PRec.Size = new Size(163, 29);
            PRec.TabIndex = 103;
            PRec.Text = "0";
            PRec.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Black;
            label4.Location = new Point(7, 472);
            label4.Name = "label4";
            label4.Size = new Size(237, 24);
            label4.TabIndex = 105;
            label4.Text = "Pendente de Recebimento";
            // 
            // PRepasse
            // 
            PRepasse.BackColor = Color.Black;
            PRepasse.Font = new Font("Microsoft Sans Serif", 14.25F);
            PRepasse.ForeColor = Color.White;
            PRepasse.Location = new Point(259, 475);
            PRepasse.Name = "PRepasse";
            PRepasse.ReadOnly = true;
            PRepasse.Size = new Size(164, 29);
            PRepasse.TabIndex = 102;
            PRepasse.Text = "0";
            PRepasse.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 14.25F);
            label5.ForeColor = Color.Maroon;
            label5.Location = new Point(6, 476);
            label5.Name = "label5";
            label5.Size = new Size(247, 24);
            label5.TabIndex = 105;
            label5.Text = "Valor Pendente de Repasse";
            // 
            // DTGCredito
            // 
            DTGCredito.BackColor = Color.MediumAquamarine;
            DTGCredito.Controls.Add(label4);
            DTGCredito.Controls.Add(label1);
            DTGCredito.Controls.Add(selcd);
            DTGCredito.Controls.Add(PRec);
            DTGCredito.Controls.Add(VRec);
            DTGCredito.Controls.Add(dgwRecargas);
            DTGCredito.FlatStyle = FlatStyle.Flat;
            DTGCredito.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DTGCredito.ForeColor = Color.Black;
            DTGCredito.Location = new Point(7, 51);
            DTGCredito.Name = "DTGCredito";
            DTGCredito.Size = new Size(425, 548);
            DTGCredito.TabIndex = 108;
            DTGCredito.TabStop = false;
            DTGCredito.Text = "Recargas Pendente de Recebimento";
            // 
            // DTGVenda
            // 
            DTGVenda.BackColor = Color.Tomato;
            DTGVenda.Controls.Add(label5);
            DTGVenda.Controls.Add(label2);
            DTGVenda.Controls.Add(selvd);
            DTGVenda.Controls.Add(PRepasse);
            DTGVenda.Controls.Add(VRepasse);
            DTGVenda.Controls.Add(dgwVendas);
            DTGVenda.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DTGVenda.ForeColor = Color.White;
            DTGVenda.Location = new Point(437, 51);
            DTGVenda.Name = "DTGVenda";
            DTGVenda.Size = new Size(428, 548);
            DTGVenda.TabIndex = 109;
            DTGVenda.TabStop = false;
            DTGVenda.Text = "Vendas Pendente de Repasse";
            // 
            // BtOk
            // 
            BtOk.BackgroundImage = CartãoFidelidadeADM.Properties.Resources.DarBaixa;
            BtOk.BackgroundImageLayout = ImageLayout.Zoom;
            BtOk.Cursor = Cursors.Hand;
            BtOk.FlatAppearance.BorderSize = 0;
            BtOk.FlatAppearance.MouseDownBackColor = Color.DarkRed;
            BtOk.FlatStyle = FlatStyle.Flat;
            BtOk.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtOk.Location = new Point(407, 605);
            BtOk.Name = "BtOk";
            BtOk.Size = new Size(57, 53);
            BtOk.TabIndex = 106;
            BtOk.TextAlign = ContentAlignment.MiddleRight;
            BtOk.UseVisualStyleBackColor = true;
            BtOk.Click += new EventHandler(BtOk_Click);
            // 
            // btnFechar
            // 
            btnFechar.BackgroundImage = CartãoFidelidadeADM.Properties.Resources._1309526483_close;
            btnFechar.BackgroundImageLayout = ImageLayout.Zoom;
            btnFechar.Cursor = Cursors.Hand;
            btnFechar.FlatAppearance.BorderSize = 0;
            btnFechar.FlatAppearance.MouseDownBackColor = Color.DarkRed;
            btnFechar.FlatStyle = FlatStyle.Flat;
            btnFechar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnFechar.Location = new Point(17, 605);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(57, 53);
            btnFechar.TabIndex = 110;
            btnFechar.TextAlign = ContentAlignment.MiddleRight;
            btnFechar.UseVisualStyleBackColor = true;
            btnFechar.Click += new EventHandler(BtnFechar_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.White;
            label3.Location = new Point(28, 665);
            label3.Name = "label3";
            label3.Size = new Size(40, 13);
            label3.TabIndex = 111;
            label3.Text = "Fechar";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = Color.White;
            label6.Location = new Point(411, 661);
            label6.Name = "label6";
            label6.Size = new Size(53, 13);
            label6.TabIndex = 112;
            label6.Text = "Dar Baixa";
            // 
            // txbSaldoGeral
            // 
            txbSaldoGeral.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txbSaldoGeral.Location = new Point(641, 618);
            txbSaldoGeral.Name = "txbSaldoGeral";
            txbSaldoGeral.ReadOnly = true;
            txbSaldoGeral.Size = new Size(224, 26);
            txbSaldoGeral.TabIndex = 113;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 14.25F);
            label7.ForeColor = Color.White;
            label7.Location = new Point(527, 618);
            label7.Name = "label7";
            label7.Size = new Size(108, 24);
            label7.TabIndex = 106;
            label7.Text = "Saldo Geral";
            // 
            // Baixa
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(872, 682);
            Controls.Add(label7);
            Controls.Add(txbSaldoGeral);
            Controls.Add(label6);
            Controls.Add(label3);
            Controls.Add(btnFechar);
            Controls.Add(BtOk);
            Controls.Add(DTGVenda);
            Controls.Add(DTGCredito);
            Controls.Add(nome);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Baixa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Baixa";
            TopMost = true;
            Load += new EventHandler(Baixa_Load);
            ((ISupportInitialize)dgwRecargas).EndInit();
            ((ISupportInitialize)dgwVendas).EndInit();
            DTGCredito.ResumeLayout(false);
            DTGCredito.PerformLayout();
            DTGVenda.ResumeLayout(false);
            DTGVenda.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
