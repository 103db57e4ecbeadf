/*
 * Lets the user find a product, and leaves its code in CodPro when the borderless, maximized form
 * closes. Both constructors build the layout, may hide the on-screen keyboard and relabel columns
 * 5 to 7, then call LoadGrid to fill a four-level group tree from nested adapter queries. Typing
 * in TextProduto runs Procurar, which picks a price, code or description query. Selecting a tree
 * node runs CarregaGrupos, which filters by the node's name. Both fill the one shared
 * DT_ListaProduto and rebind the grid to it, and Enter, Esc, clicks and the exit button then set
 * CodPro and close.
 */
using System;
using System.Windows.Forms;

namespace BelviFen
{
    public class BuscaProduto : Form
    {
        readonly Model.DataSet2TableAdapters.ListaProdutoTableAdapter TA_ListaProduto =
            new Model.DataSet2TableAdapters.ListaProdutoTableAdapter();

        /// <summary>
        /// The single result table shared by Procurar and CarregaGrupos; the grid is rebound to it
        /// after each call, so it shows whatever the last fill left.
        /// </summary>
        private readonly Model.DataSet2.ListaProdutoDataTable DT_ListaProduto =
            new Model.DataSet2.ListaProdutoDataTable();

        /// <summary>
        /// Holds the top-level groups that LoadGrid walks; the three sub-group adapters below are
        /// queried once per parent id inside that walk.
        /// </summary>
        private readonly Model.DataSet2.PDV_GrupoProdutoMaisDataTable DT_Grupo =
            new Model.DataSet2.PDV_GrupoProdutoMaisDataTable();

        private readonly Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter TA_Grupo =
            new Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter();

        private readonly Model.DataSet2TableAdapters.SubGrupoN1TableAdapter TA_SubGrupoN1 =
            new Model.DataSet2TableAdapters.SubGrupoN1TableAdapter();

        private readonly Model.DataSet2TableAdapters.SubGrupoN2TableAdapter TA_SubGrupoN2 =
            new Model.DataSet2TableAdapters.SubGrupoN2TableAdapter();

        private readonly Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter TA_SubGrupo =
            new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();

        /// <summary>
        /// Position of the first comma in the search text, set by Procurar; it is -1 when there is
        /// no comma, so only text with a comma after its first character can reach the price query.
        /// </summary>
        private int indexof_;
        /// <summary>
        /// Result of the form: the code from column 0 of the chosen row, or 0 when Esc or the exit
        /// button closes it.
        /// </summary>
        public int CodPro = 0;
        private System.ComponentModel.IContainer components = null;
        #region Controls

        private TextBox TextProduto;
        private Label label1;
        private Button button1;
        public DataGridView DgProd;
        private BindingSource bindingSource1;
        public TreeView treeView;
        private Keyboard.VirtualKeyboard virtualKeyboard1;
        private BindingSource listaProdutoDataTableBindingSource1;
        private BindingSource listaProdutoDataTableBindingSource;
        private DataGridViewTextBoxColumn codProdutoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codBarrasDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descricaoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vendaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn atualDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn venda1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn venda2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn venda3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idGrupoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn subGrupoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn grupoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn subGrupoN1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn subGrupoN2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descVenda1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descVenda2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descVenda3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Loc;

        #endregion

        public BuscaProduto()
        {
            InitializeComponent();


            // Without touch input the keyboard is hidden, and the grid and tree take the form's
            // height less 70 pixels, measured at construction time.
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
            {
                DgProd.Height = this.Height - 70;
                treeView.Height = this.Height - 70;
                virtualKeyboard1.Visible = false;
            }

            // Columns 5 to 7 are Venda1, Venda2 and Venda3 in the designer's column order. Each is
            // shown only when its configured label differs from its default column name, and that
            // label becomes the header. Example: stpEmitente "Atacado" shows column 5 headed
            // "Atacado"; "Venda1" hides it.
            if (Model.ClasseGlobal._Configuracoes.UsaReserva5)
            {
                DgProd.Columns[5].Visible = Model.ClasseGlobal._Configuracoes.stpEmitente != "Venda1";
                DgProd.Columns[6].Visible = Model.ClasseGlobal._Configuracoes.emailEmitente != "Venda2";
                DgProd.Columns[7].Visible = Model.ClasseGlobal._Configuracoes.PassWordEmailEmitente != "Venda3";
                DgProd.Columns[5].HeaderText = Model.ClasseGlobal._Configuracoes.stpEmitente;
                DgProd.Columns[6].HeaderText = Model.ClasseGlobal._Configuracoes.emailEmitente;
                DgProd.Columns[7].HeaderText = Model.ClasseGlobal._Configuracoes.PassWordEmailEmitente;
            }

            // Must run after InitializeComponent, which creates the "Grupos" root node at index 0
            // that LoadGrid's indexes count past.
            LoadGrid();

            TextProduto.Focus();
        }

        /// <summary>
        /// Builds the tree with each group as a root node after "Grupos", with its sub-groups, then
        /// the N1 and N2 levels, below it. Nodes are reached by counters that mirror insertion
        /// order: gp starts at 1 to skip "Grupos", sb counts sub-groups within a group, and sbn1
        /// counts N1 nodes and resets for each sub-group. Example: the third N1 node of the first
        /// sub-group of the second group is Nodes[2].Nodes[0].Nodes[2].
        /// </summary>
        private void LoadGrid()
        {
            TA_Grupo.Fill(DT_Grupo);

            var gp = 1;

            foreach (var gr in DT_Grupo)
            {
                var sb = 0;

                var DT_SubGrupo = TA_SubGrupo.GetDataBy(gr.Id);
                treeView.Nodes.Add(gr.Grupo);

                foreach (var sbg in DT_SubGrupo)
                {
                    var sbn1 = 0;
                    var DT_SubGrupoN1 = TA_SubGrupoN1.GetDataBy(sbg.Id);
                    treeView.Nodes[gp].Nodes.Add(sbg.SubGrupo);

                    foreach (var sbn1b in DT_SubGrupoN1)
                    {
                        var DT_SubGrupoN2 = TA_SubGrupoN2.GetData(sbn1b.Id);
                        treeView.Nodes[gp].Nodes[sb].Nodes.Add(sbn1b.SubGrupoN1);

                        foreach (var sbn2b in DT_SubGrupoN2)
                        {
                            treeView.Nodes[gp].Nodes[sb].Nodes[sbn1].Nodes.Add(sbn2b.SubGrupoN2);
                        }

                        sbn1++;
                    }

                    sb++;
                }

                gp++;
            }
        }

        /// <summary>
        /// Opens with prod already typed. Assigning the text fires TextChanged, so a search runs
        /// before LoadGrid builds the tree. prod must not be null, since its Length is read below.
        /// </summary>
        public BuscaProduto(string prod)
        {
            InitializeComponent();
            TextProduto.Text = prod;


            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
            {
                DgProd.Height = this.Height - 70;
                treeView.Height = this.Height - 70;
                virtualKeyboard1.Visible = false;
            }

            if (Model.ClasseGlobal._Configuracoes.UsaReserva5)
            {
                DgProd.Columns[5].Visible = Model.ClasseGlobal._Configuracoes.stpEmitente != "Venda1";
                DgProd.Columns[6].Visible = Model.ClasseGlobal._Configuracoes.emailEmitente != "Venda2";
                DgProd.Columns[7].Visible = Model.ClasseGlobal._Configuracoes.PassWordEmailEmitente != "Venda3";
                DgProd.Columns[5].HeaderText = Model.ClasseGlobal._Configuracoes.stpEmitente;
                DgProd.Columns[6].HeaderText = Model.ClasseGlobal._Configuracoes.emailEmitente;
                DgProd.Columns[7].HeaderText = Model.ClasseGlobal._Configuracoes.PassWordEmailEmitente;
            }

            LoadGrid();

            // Starts the selection at the end of the prefilled text, so further typing appends to
            // it.
            TextProduto.Select(prod.Length, prod.Length);

            TextProduto.Focus();
        }

        /// <summary>
        /// Shared by the text box and the grid. Enter searches when the grid has no current row.
        /// Otherwise it returns the current row's code only if that row is selected. Code and
        /// description searches and tree filters clear the selection, so the user must pick a row
        /// first. Esc closes with CodPro 0. A '.' is replaced by char code 3 before the control
        /// sees it.
        /// </summary>
        private void keypressed(object o, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') e.KeyChar = (char) 3;
            if (e.KeyChar == 13)
            {
                if (DgProd.CurrentRow == null)
                {
                    Procurar();
                }
                else
                {
                    if (DgProd.CurrentRow == null || (!DgProd.CurrentRow.Selected)) return;
                    CodPro = Convert.ToInt32(DgProd.CurrentRow.Cells[0].Value);
                    Close();
                }
            }
            else
            {
                if (e.KeyChar == 27)
                {
                    CodPro = 0;
                    Close();
                }
            }
        }

        private void TextProduto_TextChanged(object sender, EventArgs e)
        {
            // Text starting with "=" searches only once at least two characters follow it, e.g.
            // "=ab". Any other change, including clearing the box, calls Procurar, which on empty
            // text only deselects.
            if (TextProduto.Text.StartsWith("="))
            {
                if (TextProduto.Text.Length > 2) Procurar();
            }
            else
            {
                Procurar();
            }
        }

        /// <summary>
        /// Filters by the selected node's depth: 0 group, 1 sub-group, 2 N1, 3 N2. It passes the
        /// node's trimmed text, so products are matched by name. Selecting the "Grupos" root runs
        /// no query and leaves the previous results in the table.
        /// </summary>
        public void CarregaGrupos()
        {
            if (treeView.SelectedNode == null) return;
            switch (treeView.SelectedNode.Level)
            {
                case 0:
                    if (treeView.SelectedNode.Text != null)
                    {
                        if (treeView.SelectedNode.Text != "Grupos")
                        {
                            TA_ListaProduto.FillBygp(DT_ListaProduto, treeView.SelectedNode.Text.Trim());
                        }
                    }

                    break;

                case 1:
                    if (treeView.SelectedNode.Parent.Text != null)
                    {
                        TA_ListaProduto.FillBysbg(DT_ListaProduto, treeView.SelectedNode.Text.Trim());
                    }

                    break;

                case 2:
                    if (treeView.SelectedNode.Parent.Parent.Text != null)
                    {
                        TA_ListaProduto.FillBySGN1(DT_ListaProduto, treeView.SelectedNode.Text.Trim());
                    }

                    break;

                case 3:
                    if (treeView.SelectedNode.Parent.Parent.Parent.Text != null)
                    {
                        TA_ListaProduto.FillBySGN2(DT_ListaProduto, treeView.SelectedNode.Text.Trim());
                    }

                    break;
            }

            // Rebinding and deselecting happen even when no query ran.
            DgProd.DataSource = DT_ListaProduto;
            if (DgProd.CurrentRow != null) DgProd.CurrentRow.Selected = false;
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CarregaGrupos();
        }

        /// <summary>
        /// Chooses one query from the text. A comma after the first character plus a valid decimal
        /// gives a price search. A leading digit gives a code search. A leading "=" gives a
        /// contains search on the description, and anything else a starts-with search.
        /// </summary>
        private void Procurar()
        {
            if (TextProduto.Text.Length > 0)
            {
                indexof_ = TextProduto.Text.IndexOf(',');

                decimal preco;
                if ((indexof_ > 0) && !TextProduto.Text.StartsWith("=") && decimal.TryParse(TextProduto.Text, out preco))
                {
                    // The text must parse as a decimal in the current culture, or the
                    // searches below run instead. Example: "12,50".
                    TA_ListaProduto.FillByPreco(DT_ListaProduto, preco);
                    DgProd.DataSource = DT_ListaProduto;
                    return;
                }

                var Cod = false;
                var cod = 0;

                // Only the first character decides the code path. If the whole text then fails
                // int.TryParse, as with "12a" or a value beyond int range, cod is 0 and FillByCod
                // gets 0. A single digit runs no query and keeps the previous results.
                var codi = int.TryParse(TextProduto.Text.Substring(0, 1), out cod);

                if (codi)
                {
                    Cod = int.TryParse(TextProduto.Text, out cod);

                    if (TextProduto.Text.Length > 1) TA_ListaProduto.FillByCod(DT_ListaProduto, cod);
                }
                else
                {
                    // "=cafe" passes "%cafe%" and a lone "=" runs no query; without "=", "cafe"
                    // passes "cafe%".
                    if (TextProduto.Text.StartsWith("="))
                    {
                        if (TextProduto.Text.Length > 1) TA_ListaProduto.FillByDesc(DT_ListaProduto, "%" + TextProduto.Text.Substring(1) + "%");
                    }
                    else
                    {
                        TA_ListaProduto.FillByDesc(DT_ListaProduto, TextProduto.Text + "%");
                    }
                }

                DgProd.DataSource = DT_ListaProduto;
            }

            // Clearing the selection means Enter in keypressed does nothing until a row is picked.
            // The price path returns before this and keeps its selection.
            if (DgProd.CurrentRow != null) DgProd.CurrentRow.Selected = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            CodPro = 0;
            Close();
        }

        private void TextProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressed(sender, e);
        }

        private void DgProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressed(sender, e);
        }

        /// <summary>
        /// Up or Down in the search box hands focus to the grid and replays the key there with
        /// SendKeys, so the arrow moves the grid's current row.
        /// </summary>
        private void TextProduto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                DgProd.Focus();
                SendKeys.Send("{UP}");
            }
            else
            {
                if (e.KeyCode == Keys.Down)
                {
                    DgProd.Focus();
                    SendKeys.Send("{DOWN}");
                }
            }

        }

        /// <summary>
        /// Up on the first row clears its selection and returns focus to the search box. Return
        /// closes the form in every case: with the current row's code, with 0 when there is no row
        /// but some text, or with CodPro unchanged when both are empty.
        /// </summary>
        private void DgProd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (DgProd.CurrentRow != null)
                {
                    if (DgProd.CurrentRow.Index == 0)
                    {
                        DgProd.CurrentRow.Selected = false;
                        TextProduto.Focus();
                    }
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                if (DgProd.CurrentRow != null) CodPro = Convert.ToInt32(DgProd.CurrentRow.Cells[0].Value);
                else if (!string.IsNullOrEmpty(TextProduto.Text)) 
                    CodPro = 0;
                Close();
            }
        }

        /// <summary>
        /// Esc or Return on the exit button closes with CodPro 0, the same as clicking it.
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
            {
                CodPro = 0;
                Close();
            }
        }

        /// <summary>
        /// Header clicks (row -1), unselected rows and rows with an empty code are ignored. A first
        /// click stores the code and copies the description from column 2 into the search box,
        /// which fires TextChanged and reruns Procurar on that text. A click on a row whose code
        /// already equals CodPro closes the form. Example: one click on code 15 stores 15, and a
        /// later click on a row with code 15 closes.
        /// </summary>
        private void DgProd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var grid1 = e.RowIndex;

            if (grid1 < 0) return;
            if (!DgProd.CurrentRow.Selected) return;
            if (string.IsNullOrEmpty(DgProd.CurrentRow.Cells[0].Value.ToString())) return;
            if (CodPro == Convert.ToInt32(DgProd.CurrentRow.Cells[0].Value)) Close();
            CodPro = Convert.ToInt32(DgProd.CurrentRow.Cells[0].Value);
            TextProduto.Text = DgProd.CurrentRow.Cells[2].Value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Its column order fixes the indexes used elsewhere: 0 code, 2
        /// description, 5 to 7 Venda1 to Venda3. It also adds the "Grupos" root node that LoadGrid
        /// builds after, and wires the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Grupos");
            this.TextProduto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DgProd = new System.Windows.Forms.DataGridView();
            this.codProdutoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codBarrasDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vendaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.atualDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.venda1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.venda2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.venda3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idGrupoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subGrupoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subGrupoN1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subGrupoN2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descVenda1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descVenda2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descVenda3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Loc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listaProdutoDataTableBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.treeView = new System.Windows.Forms.TreeView();
            this.virtualKeyboard1 = new Keyboard.VirtualKeyboard();
            this.listaProdutoDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DgProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaProdutoDataTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaProdutoDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TextProduto
            // 
            this.TextProduto.BackColor = System.Drawing.Color.Gainsboro;
            this.TextProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextProduto.Location = new System.Drawing.Point(246, 7);
            this.TextProduto.Name = "TextProduto";
            this.TextProduto.Size = new System.Drawing.Size(456, 26);
            this.TextProduto.TabIndex = 0;
            this.TextProduto.TextChanged += new System.EventHandler(this.TextProduto_TextChanged);
            this.TextProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextProduto_KeyPress);
            this.TextProduto.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextProduto_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(233, 29);
            this.label1.TabIndex = 3;
            this.label1.Text = "Busca de Produtos";
            // 
            // DgProd
            // 
            this.DgProd.AllowUserToAddRows = false;
            this.DgProd.AllowUserToDeleteRows = false;
            this.DgProd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgProd.AutoGenerateColumns = false;
            this.DgProd.BackgroundColor = System.Drawing.Color.Honeydew;
            this.DgProd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgProd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgProd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codProdutoDataGridViewTextBoxColumn,
            this.codBarrasDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.vendaDataGridViewTextBoxColumn,
            this.atualDataGridViewTextBoxColumn,
            this.venda1DataGridViewTextBoxColumn,
            this.venda2DataGridViewTextBoxColumn,
            this.venda3DataGridViewTextBoxColumn,
            this.idGrupoDataGridViewTextBoxColumn,
            this.subGrupoDataGridViewTextBoxColumn,
            this.grupoDataGridViewTextBoxColumn,
            this.subGrupoN1DataGridViewTextBoxColumn,
            this.subGrupoN2DataGridViewTextBoxColumn,
            this.descVenda1DataGridViewTextBoxColumn,
            this.descVenda2DataGridViewTextBoxColumn,
            this.descVenda3DataGridViewTextBoxColumn,
            this.Loc});
            this.DgProd.DataSource = this.listaProdutoDataTableBindingSource1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgProd.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgProd.EnableHeadersVisualStyles = false;
            this.DgProd.Location = new System.Drawing.Point(210, 46);
            this.DgProd.MultiSelect = false;
            this.DgProd.Name = "DgProd";
            this.DgProd.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgProd.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgProd.RowHeadersVisible = false;
            this.DgProd.RowHeadersWidth = 65;
            this.DgProd.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DgProd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgProd.Size = new System.Drawing.Size(581, 335);
            this.DgProd.TabIndex = 1;
            this.DgProd.TabStop = false;
            this.DgProd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgProd_CellClick);
            this.DgProd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgProd_KeyDown);
            this.DgProd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DgProd_KeyPress);
            // 
            // codProdutoDataGridViewTextBoxColumn
            // 
            this.codProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.codProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodProduto";
            this.codProdutoDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.codProdutoDataGridViewTextBoxColumn.Name = "codProdutoDataGridViewTextBoxColumn";
            this.codProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codProdutoDataGridViewTextBoxColumn.Width = 63;
            // 
            // codBarrasDataGridViewTextBoxColumn
            // 
            this.codBarrasDataGridViewTextBoxColumn.DataPropertyName = "CodBarras";
            this.codBarrasDataGridViewTextBoxColumn.HeaderText = "CodBarras";
            this.codBarrasDataGridViewTextBoxColumn.Name = "codBarrasDataGridViewTextBoxColumn";
            this.codBarrasDataGridViewTextBoxColumn.ReadOnly = true;
            this.codBarrasDataGridViewTextBoxColumn.Visible = false;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 291;
            // 
            // vendaDataGridViewTextBoxColumn
            // 
            this.vendaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.vendaDataGridViewTextBoxColumn.DataPropertyName = "Venda";
            this.vendaDataGridViewTextBoxColumn.HeaderText = "Preço";
            this.vendaDataGridViewTextBoxColumn.Name = "vendaDataGridViewTextBoxColumn";
            this.vendaDataGridViewTextBoxColumn.ReadOnly = true;
            this.vendaDataGridViewTextBoxColumn.Width = 75;
            // 
            // atualDataGridViewTextBoxColumn
            // 
            this.atualDataGridViewTextBoxColumn.DataPropertyName = "Atual";
            this.atualDataGridViewTextBoxColumn.HeaderText = "Estoque";
            this.atualDataGridViewTextBoxColumn.Name = "atualDataGridViewTextBoxColumn";
            this.atualDataGridViewTextBoxColumn.ReadOnly = true;
            this.atualDataGridViewTextBoxColumn.Width = 91;
            // 
            // venda1DataGridViewTextBoxColumn
            // 
            this.venda1DataGridViewTextBoxColumn.DataPropertyName = "Venda1";
            this.venda1DataGridViewTextBoxColumn.HeaderText = "Venda1";
            this.venda1DataGridViewTextBoxColumn.Name = "venda1DataGridViewTextBoxColumn";
            this.venda1DataGridViewTextBoxColumn.ReadOnly = true;
            this.venda1DataGridViewTextBoxColumn.Visible = false;
            this.venda1DataGridViewTextBoxColumn.Width = 87;
            // 
            // venda2DataGridViewTextBoxColumn
            // 
            this.venda2DataGridViewTextBoxColumn.DataPropertyName = "Venda2";
            this.venda2DataGridViewTextBoxColumn.HeaderText = "Venda2";
            this.venda2DataGridViewTextBoxColumn.Name = "venda2DataGridViewTextBoxColumn";
            this.venda2DataGridViewTextBoxColumn.ReadOnly = true;
            this.venda2DataGridViewTextBoxColumn.Visible = false;
            this.venda2DataGridViewTextBoxColumn.Width = 87;
            // 
            // venda3DataGridViewTextBoxColumn
            // 
            this.venda3DataGridViewTextBoxColumn.DataPropertyName = "Venda3";
            this.venda3DataGridViewTextBoxColumn.HeaderText = "Venda3";
            this.venda3DataGridViewTextBoxColumn.Name = "venda3DataGridViewTextBoxColumn";
            this.venda3DataGridViewTextBoxColumn.ReadOnly = true;
            this.venda3DataGridViewTextBoxColumn.Visible = false;
            this.venda3DataGridViewTextBoxColumn.Width = 87;
            // 
            // idGrupoDataGridViewTextBoxColumn
            // 
            this.idGrupoDataGridViewTextBoxColumn.DataPropertyName = "Id_Grupo";
            this.idGrupoDataGridViewTextBoxColumn.HeaderText = "Id_Grupo";
            this.idGrupoDataGridViewTextBoxColumn.Name = "idGrupoDataGridViewTextBoxColumn";
            this.idGrupoDataGridViewTextBoxColumn.ReadOnly = true;
            this.idGrupoDataGridViewTextBoxColumn.Visible = false;
            // 
            // subGrupoDataGridViewTextBoxColumn
            // 
            this.subGrupoDataGridViewTextBoxColumn.DataPropertyName = "SubGrupo";
            this.subGrupoDataGridViewTextBoxColumn.HeaderText = "SubGrupo";
            this.subGrupoDataGridViewTextBoxColumn.Name = "subGrupoDataGridViewTextBoxColumn";
            this.subGrupoDataGridViewTextBoxColumn.ReadOnly = true;
            this.subGrupoDataGridViewTextBoxColumn.Visible = false;
            // 
            // grupoDataGridViewTextBoxColumn
            // 
            this.grupoDataGridViewTextBoxColumn.DataPropertyName = "Grupo";
            this.grupoDataGridViewTextBoxColumn.HeaderText = "Grupo";
            this.grupoDataGridViewTextBoxColumn.Name = "grupoDataGridViewTextBoxColumn";
            this.grupoDataGridViewTextBoxColumn.ReadOnly = true;
            this.grupoDataGridViewTextBoxColumn.Visible = false;
            // 
            // subGrupoN1DataGridViewTextBoxColumn
            // 
            this.subGrupoN1DataGridViewTextBoxColumn.DataPropertyName = "SubGrupoN1";
            this.subGrupoN1DataGridViewTextBoxColumn.HeaderText = "SubGrupoN1";
            this.subGrupoN1DataGridViewTextBoxColumn.Name = "subGrupoN1DataGridViewTextBoxColumn";
            this.subGrupoN1DataGridViewTextBoxColumn.ReadOnly = true;
            this.subGrupoN1DataGridViewTextBoxColumn.Visible = false;
            // 
            // subGrupoN2DataGridViewTextBoxColumn
            // 
            this.subGrupoN2DataGridViewTextBoxColumn.DataPropertyName = "SubGrupoN2";
            this.subGrupoN2DataGridViewTextBoxColumn.HeaderText = "SubGrupoN2";
            this.subGrupoN2DataGridViewTextBoxColumn.Name = "subGrupoN2DataGridViewTextBoxColumn";
            this.subGrupoN2DataGridViewTextBoxColumn.ReadOnly = true;
            this.subGrupoN2DataGridViewTextBoxColumn.Visible = false;
            // 
            // descVenda1DataGridViewTextBoxColumn
            // 
            this.descVenda1DataGridViewTextBoxColumn.DataPropertyName = "DescVenda1";
            this.descVenda1DataGridViewTextBoxColumn.HeaderText = "DescVenda1";
            this.descVenda1DataGridViewTextBoxColumn.Name = "descVenda1DataGridViewTextBoxColumn";
            this.descVenda1DataGridViewTextBoxColumn.ReadOnly = true;
            this.descVenda1DataGridViewTextBoxColumn.Visible = false;
            // 
            // descVenda2DataGridViewTextBoxColumn
            // 
            this.descVenda2DataGridViewTextBoxColumn.DataPropertyName = "DescVenda2";
            this.descVenda2DataGridViewTextBoxColumn.HeaderText = "DescVenda2";
            this.descVenda2DataGridViewTextBoxColumn.Name = "descVenda2DataGridViewTextBoxColumn";
            this.descVenda2DataGridViewTextBoxColumn.ReadOnly = true;
            this.descVenda2DataGridViewTextBoxColumn.Visible = false;
            // 
            // descVenda3DataGridViewTextBoxColumn
            // 
            this.descVenda3DataGridViewTextBoxColumn.DataPropertyName = "DescVenda3";
            this.descVenda3DataGridViewTextBoxColumn.HeaderText = "DescVenda3";
            this.descVenda3DataGridViewTextBoxColumn.Name = "descVenda3DataGridViewTextBoxColumn";
            this.descVenda3DataGridViewTextBoxColumn.ReadOnly = true;
            this.descVenda3DataGridViewTextBoxColumn.Visible = false;
            // 
            // Loc
            // 
            this.Loc.DataPropertyName = "Locacao";
            this.Loc.HeaderText = "Loc";
            this.Loc.Name = "Loc";
            this.Loc.ReadOnly = true;
            this.Loc.Width = 59;
            // 
            // listaProdutoDataTableBindingSource1
            // 
            this.listaProdutoDataTableBindingSource1.DataSource = typeof(Model.DataSet2.ListaProdutoDataTable);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::MelleVio.Properties.Resources.sair;
            this.button1.Location = new System.Drawing.Point(728, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 31);
            this.button1.TabIndex = 3;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button1_KeyDown);
            // 
            // treeView
            // 
            this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView.BackColor = System.Drawing.Color.Honeydew;
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView.ForeColor = System.Drawing.Color.MediumBlue;
            this.treeView.FullRowSelect = true;
            this.treeView.Location = new System.Drawing.Point(9, 46);
            this.treeView.Name = "treeView";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Grupos";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView.ShowNodeToolTips = true;
            this.treeView.Size = new System.Drawing.Size(195, 335);
            this.treeView.TabIndex = 15;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // virtualKeyboard1
            // 
            this.virtualKeyboard1.AltGrState = false;
            this.virtualKeyboard1.AltState = false;
            this.virtualKeyboard1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.virtualKeyboard1.BackColor = System.Drawing.Color.Transparent;
            this.virtualKeyboard1.BackgroundColor = System.Drawing.Color.DarkSeaGreen;
            this.virtualKeyboard1.BeginGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.virtualKeyboard1.BorderColor = System.Drawing.Color.Black;
            this.virtualKeyboard1.ButtonBorderColor = System.Drawing.Color.Black;
            this.virtualKeyboard1.ButtonRectRadius = 4;
            this.virtualKeyboard1.CapsLockState = false;
            this.virtualKeyboard1.ColorPressedState = System.Drawing.Color.Lime;
            this.virtualKeyboard1.CtrlState = false;
            this.virtualKeyboard1.DecimalSeparator = '.';
            this.virtualKeyboard1.EndGradientColor = System.Drawing.Color.Green;
            this.virtualKeyboard1.FontColor = System.Drawing.Color.Black;
            this.virtualKeyboard1.FontColorShiftDisabled = System.Drawing.Color.Black;
            this.virtualKeyboard1.FontColorSpecialKey = System.Drawing.Color.Black;
            this.virtualKeyboard1.IsNumeric = false;
            this.virtualKeyboard1.LabelFont = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.virtualKeyboard1.LabelFontShiftDisabled = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.virtualKeyboard1.LabelFontSpecialKey = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.virtualKeyboard1.LanguageButtonBottomText = "";
            this.virtualKeyboard1.LanguageButtonImage = null;
            this.virtualKeyboard1.LanguageButtonTopText = "Eng";
            this.virtualKeyboard1.LayoutSettings = null;
            this.virtualKeyboard1.Location = new System.Drawing.Point(-6, 383);
            this.virtualKeyboard1.Name = "virtualKeyboard1";
            this.virtualKeyboard1.NumLockState = false;
            this.virtualKeyboard1.ShadowColor = System.Drawing.Color.LightGray;
            this.virtualKeyboard1.ShadowShift = 0;
            this.virtualKeyboard1.ShiftState = true;
            this.virtualKeyboard1.ShowBackground = false;
            this.virtualKeyboard1.ShowFunctionButtons = false;
            this.virtualKeyboard1.ShowLanguageButton = false;
            this.virtualKeyboard1.ShowNumericButtons = false;
            this.virtualKeyboard1.Size = new System.Drawing.Size(807, 219);
            this.virtualKeyboard1.TabIndex = 16;
            this.virtualKeyboard1.Text = "virtualKeyboard1";
            // 
            // listaProdutoDataTableBindingSource
            // 
            this.listaProdutoDataTableBindingSource.DataSource = typeof(Model.DataSet2.ListaProdutoDataTable);
            // 
            // BuscaProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(800, 602);
            this.Controls.Add(this.virtualKeyboard1);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.DgProd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextProduto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuscaProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BuscaProduto";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.DgProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaProdutoDataTableBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaProdutoDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
