/*
 * Finishes a point-of-sale sale, prepares the screen for the next one, and lets the operator pick
 * or merge comandas. ConcluiFinalizaVenda closes paid tables and then chooses one receipt path.
 * FinalizaSeCupomFiscal drives a fiscal printer through acbrECF. FinalizaSeCuponNaoFiscal fills
 * objSAT and the _satDetalhe/_satPgtos text and hands them to CupomNaoFiscalfINALIZA. After that
 * it clears the terminal's in-use record and either frees the comanda or advances the movement
 * counter. AbreVenda resets the grid, totals and prompts for the next sale. All of these share the
 * static ClasseGlobal values (_NComanda, _IdVenda, _Movimento, CupomFiscal_) and the payment data
 * held in _fv.
 */
using ExtremeCalculadora;
using MelleVio;
using Model;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen.Controls
{
  internal partial class MenuControle_1024x768
  {
    /// <summary>
    /// The order matters: resolve the comanda number, close paid tables, emit the receipt, and only
    /// then release records and zero _IdVenda. The receipt code reads _IdVenda, so zeroing it
    /// earlier would break the receipt. A failure in the first step only shows a message and does
    /// not stop the receipt.
    /// </summary>
    private void ConcluiFinalizaVenda()
    {
      // This value becomes FinalizaSeCupomFiscal's item counter cc, so the first item sent to the
      // printer is number 1.
      int num = 1;
      try
      {
        // The label is read only while no comanda number is set, so a number chosen earlier wins.
        // A non-numeric label throws into the catch below.
        if (!string.IsNullOrEmpty(this._menu.LbComanda.Text) && ClasseGlobal._NComanda == 0)
          ClasseGlobal._NComanda = Convert.ToInt32(this._menu.LbComanda.Text);
        this.FUNCOES.FechamesasPagas(this._tipodeFinalizacao);
      }
      catch (Exception ex)
      {
        MessageBox.Show("falha no inicio do concluifechamento " + ex.ToString());
      }
      // The fiscal path needs both system type "EC" and CupomFiscal_. An EC system whose flag was
      // cleared (the non-fiscal item and payment catches clear it) prints a non-fiscal receipt.
      if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && ClasseGlobal.CupomFiscal_)
        this.FinalizaSeCupomFiscal(num);
      else
        this.FinalizaSeCuponNaoFiscal();
      // In delivery mode the in-use record, comanda, movement counter and _IdVenda are all left as
      // they are.
      if (this.ModoDelivery)
        return;
      // Removes the in-use record for this computer name, the same delete that AbreVenda runs.
      this.TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
      if (ClasseGlobal._Configuracoes.UsaComanda)
      {
        // With comandas, TA_Livre's delete query runs for the current comanda number, and the
        // movement counter is not advanced.
        this.TA_Livre.DeleteQuery1(ClasseGlobal._NComanda);
      }
      else
      {
        // Without comandas, each finished sale adds one to the global movement counter. The new
        // value is stored with today's date only, formatted as day/month/four-digit year.
        ++ClasseGlobal._Movimento;
        DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter taAb = this.TA_AB;
        int movimento = ClasseGlobal._Movimento;
        DateTime dateTime = DateTime.Now;
        dateTime = dateTime.Date;
        string format = "dd/MM/yyyy";
        string str = dateTime.ToString(format);
        taAb.UpdateQueryMovimentacao(movimento, str);
      }
      // Keeps the finished sale's id before _IdVenda is zeroed, so it stays available after the
      // reset.
      this._idUltimaVenda = ClasseGlobal._IdVenda;
      ClasseGlobal._IdVenda = 0;
    }

    /// <summary>
    /// Reads each non-OBS grid row: column 1 is the product code, 2 the description, 3 the
    /// quantity, 4 the unit price, 5 the discount and 7 the sold-item id. For each row it builds a
    /// Det item in objSAT.LDet and a text line in _satDetalhe. It then adds payment entries to
    /// objSAT.Lpgto and totals text to _satPgtos before finishing the receipt.
    /// </summary>
    private void FinalizaSeCuponNaoFiscal()
    {
      decimal totvda;
      // totvda sums column 5 of every non-OBS row that parses, and later adds the overall
      // discount; it feeds the DESCONTO line.
      totvda = 0.0m;
      try
      {
        // objSAT is reassigned from PreencheCabSat before any item or payment is added to its
        // lists.
        this.objSAT = CEvImp.PreencheCabSat();
        decimal d_Desc = this._fv.D_Desc;
        decimal d_Desc1 = this._fv.D_Desc;
        foreach (DataGridViewRow row in (IEnumerable) this._menu.DgVenda.Rows)
        {
          DataGridViewRow item = row;
          // Each row has its own try, so a failing row is reported and the loop goes on with the
          // next row.
          try
          {
            // Rows whose column 1 reads OBS, ignoring case and outer spaces, are observation lines
            // and are skipped entirely.
            if (!(item.Cells[1].Value.ToString().Trim().ToUpper() == "OBS"))
            {
              string str1 = "";
              string str2 = "0";
              string s = "";
              decimal result1;
              decimal result2 = result1 = 0.0m;
              Model.prod prod1 = (Model.prod) null;
              Model.Imposto imposto = new Model.Imposto();
              Model.icms icms1 = new Model.icms();
              int result3 = Convert.ToInt32(item.Cells[7].Value.ToString());
              int result4 = Convert.ToInt32(item.Cells[0].Value.ToString());
              // The sold-item row found here supplies TerminalVenda and IdVenda for the stock
              // update further down.
              DataSet2.PDV_ItensVendidosRow vendidosRow = ((IEnumerable<DataSet2.PDV_ItensVendidosRow>) this.TA_ItensVendidos.GetDataByid((long) result3)).FirstOrDefault<DataSet2.PDV_ItensVendidosRow>();
              result2 = Convert.ToDecimal(item.Cells[3].Value.ToString());
              str1 = item.Cells[2].Value.ToString();
              str2 = item.Cells[5].Value.ToString();
              // The discount is added before the printer and font test below, so rows left off the
              // receipt still count in DESCONTO.
              totvda += Convert.ToDecimal(str2);
              // Column 1 is passed both as a number and as text. A non-numeric code throws into
              // the row catch. When no product is found, the item below becomes a "Taxa de
              // Servico" line with code 0.
              this._prod = this.TA_Produtos.GetDataBycodprod(new int?(Convert.ToInt32(item.Cells[1].Value.ToString())), item.Cells[1].Value.ToString()).FirstOrDefault<DataSet2.PDV_ProdutosRow>();
              if (this._prod != null)
                this._tributos = this.TA_Tributos.GetDataBycdp(new int?(this._prod.CodProduto)).FirstOrDefault<DataSet2.TributosRow>();
              try
              {
                // The observation text is read only when comandas are off. Any error there is
                // swallowed, leaving s empty.
                if (!ClasseGlobal._Configuracoes.UsaComanda)
                {
                  DataSet2.OBS_ItensVendidosDataTable vendidosDataTable = this._taObsIv.GetData((long) result3);
                  if (vendidosDataTable?.Count > 0)
                    s = vendidosDataTable[0].Observacao;
                }
              }
              catch
              {
              }
              // Rounds the unit price to cents with Math.Round's default to-even rule. For
              // example, 12.345 × 100 = 1234.5 rounds to 1234, giving 12.34.
              result1 = Math.Round(Convert.ToDecimal(item.Cells[4].Value.ToString()) * 100M) / 100M;
              // A zero quantity is treated as 1, so the line total and the stock update use at
              // least one unit.
              if (result2 == 0.0m)
                result2 = 1M;
              // A row is emitted when the system is not EC, or is EC with a printer set. Either
              // way, the row must also have no custom font, so rows given a font are left off the
              // receipt and the SAT data.
              if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora)) && item.DefaultCellStyle.Font == null)
              {
                string e = "1";
                decimal num1 = result2 * result1;
                // An empty ImpostoLegal is written back into the shared configuration, so "0,08"
                // stays for later items and sales. It is parsed with the current culture.
                if (string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
                  ClasseGlobal._Configuracoes.ImpostoLegal = "0,08";
                // The approximate tax is the line total times the rate. For example, 2 × 12.34 =
                // 24.68, and 24.68 × 0.08 = 1.9744, printed as 1.97.
                decimal num2 = num1 * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
                string sUnd = "UN";
                DataSet2.PDV_UnidadesRow pdvUnidadesRow = (DataSet2.PDV_UnidadesRow) null;
                // A product with IdUnidade 0 takes the first unit in the table; otherwise the unit
                // is looked up by id. Without a product no unit is found, and "UN" with the
                // default quantity text "1" remains.
                if (this._prod != null)
                  pdvUnidadesRow = this._prod.IdUnidade == 0 ? this.TA_Unidades.GetData().FirstOrDefault<DataSet2.PDV_UnidadesRow>() : this.TA_Unidades.GetDataByid(this._prod.IdUnidade).FirstOrDefault<DataSet2.PDV_UnidadesRow>();
                if (pdvUnidadesRow != null)
                {
                  // A fractional unit shows three decimals, so 1.5 becomes "1.500". Otherwise
                  // there are no decimals, so 1.5 becomes "2".
                  e = result2.ToString(pdvUnidadesRow.Fracionada ? "f3" : "f0");
                  sUnd = pdvUnidadesRow.Abreviacao;
                }
                Model.Det det = new Model.Det();
                prod1 = new Model.prod();
                prod1.cProd = this._prod != null ? this._prod.CodProduto.ToString() : "0";
                prod1.xProd = this._prod != null ? this._prod.Descricao : "Taxa de Servico";
                prod1.CFOP = this._tributos != null ? this._tributos.CFOP : "0";
                prod1.uCom = pdvUnidadesRow != null ? pdvUnidadesRow.Abreviacao : "UN";
                prod1.qCom = e;
                prod1.vUnCom = result1.ToString();
                // The SAT discount field carries the row's column 5 text as it was typed.
                prod1.vDesc = str2;
                prod1.NCM = this._prod != null ? this._prod.NCM : "";
                det.prod = prod1;
                imposto = new Model.Imposto();
                imposto.Orig = "0";
                icms1 = new Model.icms();
                // Taxes are attached only when a tax row exists; otherwise det.Imposto is never
                // assigned.
                if (this._tributos != null)
                {
                  if (!string.IsNullOrEmpty(this._tributos.ICMS_CST))
                  {
                    // ".00" or ",00" is stripped from the CST, so "102.00" becomes "102". The same
                    // text is parsed as CSOSN, and a non-numeric CST throws into the row catch.
                    icms1.CST = this._tributos != null ? this._tributos.ICMS_CST.Replace(".00", "").Replace(",00", "") : "0";
                    icms1.CSOSN = this._tributos != null ? Convert.ToInt32(this._tributos.ICMS_CST.Replace(".00", "").Replace(",00", "")) : 0;
                  }
                  else
                  {
                    icms1.CST = "";
                    icms1.CSOSN = 0;
                  }
                  if (!string.IsNullOrEmpty(this._tributos.ICMS_pICMS))
                    icms1.pICMS = Convert.ToDecimal(this._tributos.ICMS_pICMS);
                  imposto.Icms = icms1;
                  Model.pis pis = new Model.pis();
                  pis.CST = this._tributos.Pis_CST.Replace(".00", "");
                  pis.pPIS = this._tributos.Pis_pPIS;
                  pis.vBC = this._tributos.Pis_vBC;
                  pis.qBCProd = this._tributos.Pis_qBCProd;
                  imposto.pis = pis;
                  Model.cofins cofins = new Model.cofins();
                  cofins.CST = this._tributos.COFINS_CST.Replace(".00", "");
                  cofins.pCOFINS = this._tributos.COFINS_pCOFINS;
                  cofins.vBC = this._tributos.COFINS_vBC;
                  cofins.qBCProd = this._tributos.COFINS_qBCProd;
                  imposto.Cofins = cofins;
                  // The ISS rate copies the ICMS rate set just above, or 0 when ICMS_pICMS was
                  // empty.
                  imposto.Iss.vAliq = icms1.pICMS;
                  det.Imposto = imposto;
                }
                this.objSAT.LDet.Add(det);
                // The text line prints the unit price, the line total rounded to cents, and the
                // tax estimate, each with two decimals.
                this._satDetalhe += CEvImp.CupomNaoFiscalItem(1, sUnd, this._prod != null ? this._prod.CodProduto.ToString() : "0", str1, e, result1.ToString("f2"), (Math.Round(num1 * 100M) / 100M).ToString("f2"), num2.ToString("f2"), s);
                // Stock moves only in budget mode or for items whose selling terminal starts with
                // "Mob". The update uses quantity result2, the sale id, and a note naming the
                // computer and user. Rows without a product move no stock.
                if (ClasseGlobal._Configuracoes.UsaOrcamento || vendidosRow.TerminalVenda.StartsWith("Mob"))
                {
                  if (item.DefaultCellStyle.Font != null)
                  {
                    if (this._prod != null && !(item.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                      this.FUNCOES.AtualizaEstoque(this._prod.CodProduto, result2, (int) vendidosRow.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                  }
                  else if (this._prod != null)
                    this.FUNCOES.AtualizaEstoque(this._prod.CodProduto, result2, (int) vendidosRow.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                }
              }
            }
          }
          catch (Exception ex)
          {
            // The failure, with the row index, is sent by e-mail and written to the log. Then the
            // global CupomFiscal_ flag is cleared, and ConcluiFinalizaVenda reads that flag when
            // choosing the receipt path.
            CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + item.Index.ToString() + "- erro :" + ex.Message, "suporte@suporte-pdv.example", "Falha ao pagar um item");
            CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + item.Index.ToString() + "- erro :" + ex.Message, "Falha ao carregar item");
            ClasseGlobal.CupomFiscal_ = false;
          }
        }
        // _totVd holds the running sale total as text and is passed as the total to
        // CupomNaoFiscalfINALIZA.
        this._totVd = this._totalVenda.ToString();
        this.objSAT.total.vDesc = this._fv.D_Desc.ToString();
        // A missing sale row leaves _venda null, and the subtotal then counts no item discounts.
        this._venda = ((IEnumerable<DataSet2.PDV_VendaRow>) this.TA_Venda.GetDataById((long) ClasseGlobal._IdVenda)).FirstOrDefault<DataSet2.PDV_VendaRow>();
        try
        {
          totvda += this._fv.D_Desc;
          // SUB TOTAL appears only when discounts plus service exceed zero. It is _totalVenda plus
          // the sale's item discounts, so it shows the amount before those discounts.
          if (totvda + this._fv.DServico > 0.0m)
          {
            // Separators are 17 dashes right-aligned to Colunas_. Labels are padded to Colunas_ −
            // 7 and values to 7, so with 48 columns a value like 123.45 fills the last 7 columns.
            // A value longer than 7 characters widens the line.
            this._satPgtos += "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
            this._satPgtos = this._satPgtos + "SUB TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + (this._totalVenda + (this._venda != null ? this._venda.DESCONTO_ITENS : 0.0m)).ToString("F2").PadLeft(7, ' ') + "\n";
          }
          if (this._fv.DServico > 0.0m)
            this._satPgtos = this._satPgtos + "  SERVICO: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + this._fv.DServico.ToString("F2").PadLeft(7, ' ') + "\n";
          if (totvda > 0.0m)
            this._satPgtos = this._satPgtos + "DESCONTO: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + totvda.ToString("F2").PadLeft(7, ' ') + "\n";
          this._satPgtos += "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
          this._satPgtos = this._satPgtos + "    TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + this._fv.D_Total.ToString("F2").PadLeft(7, ' ') + "\n";
          this._satPgtos += "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
          foreach (FPgtoVo fPgtoVo in this._fv.LFP)
          {
            // The description is cut to the width left after the value's default text. For
            // example, with 48 columns and a 6-character value, at most 42 characters remain.
            int result = ClasseGlobal.Colunas_ - fPgtoVo.Valor.ToString().Length;
            string str = fPgtoVo.Descricao;
            int num = ClasseGlobal.Colunas_ - str.Length;
            if (str.Length > result)
              str = str.Substring(0, result);
            Model.pgto pgto = new Model.pgto();
            Model.MP mp = new Model.MP();
            // The tests run in this order: DIN gives 01, CHEQUE gives 02, ending in CREDITO gives
            // 03, CART gives 04, VALE gives 10, anything else gives 99. So "CARTAO CREDITO" gets
            // 03 before the CART test is reached.
            mp.cMP = str.ToUpper().StartsWith("DIN") ? "01" : (str.ToUpper().StartsWith("CHEQUE") ? "02" : (str.ToUpper().EndsWith("CREDITO") ? "03" : (str.ToUpper().StartsWith("CART") ? "04" : (str.ToUpper().StartsWith("VALE") ? "10" : "99"))));
            mp.vMP = Convert.ToDecimal((object) fPgtoVo.Valor).ToString("f2");
            pgto.Mp = mp;
            this.objSAT.Lpgto.Add(pgto);
            this._satPgtos += (str + ": " + Convert.ToDecimal((object) fPgtoVo.Valor).ToString("f2")).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
          }
          // A change line is printed only when there is change to give.
          if (this._fv.D_Troco > 0.0m)
            this._satPgtos += ("Troco : " + Convert.ToDecimal((object) this._fv.D_Troco).ToString("f2")).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
          // Finishes the receipt with the total text, the overall discount, the amount received
          // and the configured footer text after a blank line.
          this.CupomNaoFiscalfINALIZA(this._totVd, this._fv.D_Desc.ToString(), this._fv.D_Recebido.ToString(), "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
        }
        catch (Exception ex)
        {
          CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar um item - erro :" + ex.Message, "suporte@suporte-pdv.example", "Falha ao pagar um item");
          CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar o item - erro :" + ex.Message, "Falha ao carregar item");
          ClasseGlobal.CupomFiscal_ = false;
        }
      }
      catch (Exception ex)
      {
        // This outer catch only logs: it sends no e-mail and leaves CupomFiscal_ unchanged.
        CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o cupom - erro :" + ex.Message, "Falha ao gerar cupom");
      }
    }

    /// <summary>
    /// Opens a coupon, sends each non-OBS row as an item, subtotals with the discount, registers
    /// each payment, covers a small shortfall, sets the tax footer and closes the coupon. Each
    /// stage has its own try, so a failure shows a message and the next stage still runs. cc is the
    /// running item number.
    /// </summary>
    private void FinalizaSeCupomFiscal(int cc)
    {
      try
      {
        // The grid's row count, OBS rows included, is passed when the coupon is opened.
        this.AbreCupom(ClasseGlobal._Configuracoes.COMPUTADOR, this._menu.DgVenda.RowCount);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Falha ao abrir cupom" + ex.ToString());
      }
      try
      {
        foreach (DataGridViewRow row in (IEnumerable) this._menu.DgVenda.Rows)
        {
          if (!(row.Cells[1].Value.ToString().Trim().ToUpper() == "OBS"))
          {
            string desconto = "";
            DataSet2.PDV_ProdutosRow pdvProdutosRow;
            decimal num1;
            decimal num2;
            try
            {
              // "II" stays as the totalizer when there is no tax row, or its CST is blank or "0".
              string cst = "II";
              pdvProdutosRow = this.TA_Produtos.GetDataBycodprod(new int?(Convert.ToInt32(row.Cells[1].Value.ToString())), row.Cells[1].Value.ToString()).FirstOrDefault<DataSet2.PDV_ProdutosRow>();
              if (pdvProdutosRow != null)
              {
                DataSet2.TributosRow tributosRow = this.TA_Tributos.GetDataBycdp(new int?(pdvProdutosRow.CodProduto)).FirstOrDefault<DataSet2.TributosRow>();
                num1 = Convert.ToDecimal(row.Cells[3].Value.ToString());
                int result = Convert.ToInt32(row.Cells[7].Value.ToString());
                DataSet2.PDV_ItensVendidosRow vendidosRow = ((IEnumerable<DataSet2.PDV_ItensVendidosRow>) this.TA_ItensVendidos.GetDataByid((long) result)).FirstOrDefault<DataSet2.PDV_ItensVendidosRow>();
                num2 = Convert.ToDecimal(row.Cells[4].Value.ToString());
                desconto = row.Cells[5].Value.ToString();
                if (num1 == 0.0m)
                  num1 = 1M;
                // Only the first three characters of ICMS_CST are compared: 300 gives "II", 400
                // gives "NN", 500 gives "FF". Any other CST sends the ICMS_pICMS rate text as the
                // totalizer. A CST shorter than three characters matches none of them.
                if (tributosRow != null && !string.IsNullOrEmpty(tributosRow.ICMS_CST.Trim()) && tributosRow.ICMS_CST != "0")
                  cst = !tributosRow.ICMS_CST.StartsWith("300") ? (!tributosRow.ICMS_CST.StartsWith("400") ? (!tributosRow.ICMS_CST.StartsWith("500") ? tributosRow.ICMS_pICMS : "FF") : "NN") : "II";
                // When ISSQNCHK is set, "S" is appended to whichever totalizer was chosen.
                if (tributosRow != null && tributosRow.ISSQNCHK)
                  cst += "S";
                decimal num3 = 0.0m;
                // The discount becomes a percentage of unit price × quantity. For example, 2.00
                // off 2 × 10.00 gives 2.00 × 100 / 20.00 = 10. A zero base is skipped and leaves
                // 0.
                if (!string.IsNullOrEmpty(desconto) && num2 * num1 != 0)
                  num3 = Convert.ToDecimal(desconto) * 100M / (num2 * num1);
                // Struck-out rows hit continue: no item is sent, no stock moves, no tax is summed
                // and cc does not grow.
                if (row.DefaultCellStyle.Font != null)
                {
                  if (!(row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                    this.acbrECF.VendeItem(string.Format("{0:00000}", (object) pdvProdutosRow.CodProduto.ToString()), pdvProdutosRow.Descricao, cst, num1, num2, num3, "UN", "%", "D", -1);
                  else
                    continue;
                }
                else
                  this.acbrECF.VendeItem(string.Format("{0:00000}", (object) pdvProdutosRow.CodProduto.ToString()), pdvProdutosRow.Descricao, cst, num1, num2, num3, "UN", "%", "D", -1);
                if (row.DefaultCellStyle.Font != null)
                {
                  if (!(row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                    this.acbrECF.CancelaItemVendido(cc);
                }
                else if (ClasseGlobal._Configuracoes.UsaOrcamento || vendidosRow.TerminalVenda.StartsWith("Mob"))
                {
                  if (row.DefaultCellStyle.Font != null)
                  {
                    if (!(row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                      this.FUNCOES.AtualizaEstoque(pdvProdutosRow.CodProduto, num1, (int) vendidosRow.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                  }
                  else
                    this.FUNCOES.AtualizaEstoque(pdvProdutosRow.CodProduto, num1, (int) vendidosRow.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                }
                // Both approximate-tax fields add into _valorLegal across items. Blank fields are
                // skipped, and text that does not parse throws into the item catch.
                if (tributosRow != null && !string.IsNullOrEmpty(tributosRow.VAproxTributo.Trim()))
                  this._valorLegal += Convert.ToDecimal(tributosRow.VAproxTributo);
                if (tributosRow != null && !string.IsNullOrEmpty(tributosRow.VAproxTributoEst.Trim()))
                  this._valorLegal += Convert.ToDecimal(tributosRow.VAproxTributoEst);
                // cc counts rows sent to the ECF so that CancelaItemVendido targets the right item.
                // Struck-out rows `continue` above, rows without a product and rows that throw
                // skip this, so none is counted.
                ++cc;
              }
            }
            catch (Exception ex)
            {
              // A failed item shows a message and cancels the whole coupon, but the loop still
              // goes on through the remaining rows.
              MessageBox.Show("Produto não Lancado :" + ex.ToString());
              this.acbrECF.CancelaCupom();
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Falha ao ler datagrid" + ex.ToString());
      }
      try
      {
        decimal Desconto = 0.0m;
        try
        {
          // The discount is sent as a negative amount, so 5.00 off becomes −5.00; with no
          // discount, 0 is sent. SubTotal is read back afterwards.
          if (this._fv.D_Desc > 0.0m)
            Desconto = this._fv.D_Desc * -1M;
          this.acbrECF.SubtotalizaCupom(Desconto, "");
          this._totalSubTotalEcf = this.acbrECF.SubTotal;
        }
        catch
        {
        }
        // it keeps the last form code looked up, and that code is reused for the shortfall payment
        // below. It stays "-2" when there are no payments.
        string it = "-2";
        int num = 1;
        try
        {
          foreach (FPgtoVo ii in this._fv.LFP)
          {
            try
            {
              // The first try prefixes "0", so code "1" becomes "01". If that throws, the bare
              // code is tried. If both fail, a message is shown and the coupon is cancelled.
              it = this.CarregaIt(ii);
              this.acbrECF.EfetuaPagamento("0" + it, ii.Valor, ii.Descricao, false);
            }
            catch
            {
              try
              {
                it = this.CarregaIt(ii);
                this.acbrECF.EfetuaPagamento(it, ii.Valor, ii.Descricao, false);
              }
              catch (Exception)
              {
                MessageBox.Show("Falha ao efetuar o Pagamento | IT " + it + " valor " + ii.Valor.ToString() + "estado vd = " + this.acbrECF.Estado.ToString());
                this.acbrECF.CancelaCupom();
              }
            }
            ++num;
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show("falha no for " + ex.ToString());
        }
        try
        {
          this._totalPgnaEcf = this.acbrECF.TotalPago;
          this._totalSubTotalEcf = this.acbrECF.SubTotal;
          decimal diferenca = this._totalSubTotalEcf - this._totalPgnaEcf;
          // Only a shortfall above 0 and below 1 is paid automatically, as "Dinheiro" with the
          // last code. For example, a subtotal of 50.30 with 50.00 paid adds 0.30; a shortfall of
          // 1 or more is left as it is.
          if (diferenca > 0.0m && diferenca < 1M)
            this.acbrECF.EfetuaPagamento(it, diferenca, "Dinheiro", false);
          // When no item supplied a tax value, the estimate becomes the amount paid times
          // ImpostoLegal. For example, 100.00 × 0.08 = 8.00.
          if (this._valorLegal == 0.0m && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
            this._valorLegal = this._totalPgnaEcf * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
          this.acbrECF.InfoRodapeCupom.Imposto.ValorAproximado = this._valorLegal;
          this.acbrECF.InfoRodapeCupom.Imposto.Fonte = "IBPT";
          bool ativo = this.acbrECF.Ativo;
          // The footer is the customer identification text, a newline, and then the configured
          // sale text.
          this.acbrECF.FechaCupom(this._mensagemIdentificaCliente + "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
        }
        catch (Exception ex)
        {
          MessageBox.Show("falha ao fechar cupom " + ex.ToString());
        }
        // The tax sum is reset even when closing failed, so the next coupon starts from zero.
        this._valorLegal = 0.0m;
        // Only payment modality 4 prints the debt commitment report, using the customer in DR_Cli
        // and the amount received, and offers one more copy.
        if (!(this._fv.ModalidadePgto == 4))
          return;
        CEvImp.RelatorioGerencialCarne(this._fv.DR_Cli.Nome, this._fv.DR_Cli.CPF_CNPJ, this._fv.D_Recebido);
        if (MessageBox.Show("Imprimir mais uma via do compromisso de divida?", "Compromisso de de divida", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
          CEvImp.RelatorioGerencialCarne(this._fv.DR_Cli.Nome, this._fv.DR_Cli.CPF_CNPJ, this._fv.D_Recebido);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Erro de Comunicação com o ECF/n" + ex.ToString());
      }
    }

    /// <summary>
    /// Loads every ECF_FormasPgtos row and returns the IT of the first one whose trimmed,
    /// uppercased description starts with the first four characters of the payment description,
    /// e.g. "Dinheiro" gives "DINH". It returns "" when nothing matches. It also returns "" after a
    /// message when Substring throws on a description shorter than four characters.
    /// </summary>
    private string CarregaIt(FPgtoVo ii)
    {
      string str1 = "";
      try
      {
        DataSet2TableAdapters.ECF_FormasPgtosTableAdapter formasPgtosTableAdapter = new DataSet2TableAdapters.ECF_FormasPgtosTableAdapter();
        DataSet2.ECF_FormasPgtosDataTable data = formasPgtosTableAdapter.GetData();
        DataSet2.ECF_FormasPgtosRow ecfFormasPgtosRow = ((IEnumerable<DataSet2.ECF_FormasPgtosRow>)data).FirstOrDefault<DataSet2.ECF_FormasPgtosRow>((Func<DataSet2.ECF_FormasPgtosRow, bool>)(x => x.Descricao.ToUpper().Trim().StartsWith(ii.Descricao.Trim().ToUpper().Substring(0, 4))));
        if (ecfFormasPgtosRow != null)
          str1 = ecfFormasPgtosRow.IT.ToString();
      }
      catch (Exception)
      {
        MessageBox.Show("falha ao carregar ITEM_ | item.count > desc >" + ii.Descricao + " condpgto=> " + ii.Cond.ToString());
      }
      string str2 = str1;
      return str2;
    }

    /// <summary>
    /// Clears the grid, list, totals and labels, and deletes this terminal's in-use record. On EC
    /// systems it recovers or drops the comanda depending on the printer state. It then sets the
    /// prompt from the comanda, mesa and module settings, and finally resets the customer and
    /// _IdVenda.
    /// </summary>
    private void AbreVenda()
    {
      this._rowObs = 0;
      this._menu.DgVenda.Rows.Clear();
      this.Lista.Clear();
      this._itemNFiscal = 0;
      this.CarregaBaner();
      this._menu.BtFalha.Visible = false;
      this.TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
      this._totalVenda = 0.0m;
      this._menu.LbTotalVenda.Text = 0.ToString("c2");
      this._menu.LbQtidadeCod.Text = "";
      this._menu.LbQtidadeCod.Focus();
      bool flag = false;
      // LbQtidadeCod was cleared just above, so only the current prompt text decides whether
      // delivery mode is left.
      if (this.ModoDelivery)
      {
        if (ClasseGlobal._Configuracoes.UsaMesa)
        {
          if (this._menu.LbMsg.Text.StartsWith("Digite a Mesa!") && string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
            this.SairModoDelivery();
        }
        else if (ClasseGlobal._Configuracoes.UsaComanda)
        {
          if (this._menu.LbMsg.Text.StartsWith("Digite a Comanda!") && string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
            this.SairModoDelivery();
        }
        else if (this._menu.LbMsg.Text.StartsWith("Insira um Produto!") && string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
          this.SairModoDelivery();
      }
      if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
      {
        // For drivers other than BEMATECH, the label is checked only while the ECF is in sale
        // state. A numeric label keeps the comanda and sets flag. Otherwise the open coupon is
        // cancelled, merge mode ends and the comanda is zeroed.
        if (ClasseGlobal._Configuracoes.CodAtivSAT.ToUpper() != "BEMATECH")
        {
          if (this.acbrECF.Estado == ACBrFramework.ECF.EstadoECF.Venda)
          {
            try
            {
              ClasseGlobal._NComanda = Convert.ToInt32(this._menu.LbComanda.Text.Trim());
              flag = true;
            }
            catch
            {
              try
              {
                this.acbrECF.CancelaCupom();
              }
              catch
              {
                MessageBox.Show("Não tem cupom para cancelar");
              }
              if (this._modAjuntamentoComanda)
                this._modAjuntamentoComanda = false;
              ClasseGlobal._NComanda = 0;
            }
          }
        }
        else
        {
          // On the BEMATECH path there is no state check. An empty label leaves _NComanda as it is
          // but still sets flag; only non-numeric text leads to the cancel.
          try
          {
            if (!string.IsNullOrEmpty(this._menu.LbComanda.Text))
              ClasseGlobal._NComanda = Convert.ToInt32(this._menu.LbComanda.Text.Trim());
            flag = true;
          }
          catch
          {
            try
            {
              FiscalPrinterBematech.BemaFI32.Bematech_FI_CancelaCupom();
            }
            catch
            {
              MessageBox.Show("Não tem cupom para cancelar");
            }
            if (this._modAjuntamentoComanda)
              this._modAjuntamentoComanda = false;
            ClasseGlobal._NComanda = 0;
          }
        }
      }
      // The comanda prompt needs comandas on, a non-zero module and no comanda. The mesa prompt
      // needs comandas off, mesa on, module 2 and no comanda. Anything else goes to the product
      // prompt.
      if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && ClasseGlobal._NComanda == 0)
      {
        this._menu.LbMsg.Text = "Digite a Comanda!";
        this._menu.LbComanda.Text = "";
      }
      else if (!ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._NComanda == 0 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
      {
        this._menu.LbMsg.Text = "Digite a Mesa!";
        this._menu.LbComanda.Text = "";
        this._menu.LbMesa.Text = "";
      }
      else
      {
        if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
          this.CarregaComanda(0L, flag);
        this._menu.LbMsg.Text = "Insira um Produto!";
        this._menu.Prod.Text = "";
      }
      this._menu.ClienteDelivery.Text = "Consumidor";
      this._menu.TelefoneDelivery.Text = "";
      ClasseGlobal._IdCliente = 0;
      this.AtivaBotoes();
      // _IdVenda is zeroed last, after CarregaComanda has run.
      ClasseGlobal._IdVenda = 0;
    }

    /// <summary>
    /// Both buttons are enabled either way. The delivery image is the active one only when delivery
    /// is used and the module is non-zero. The idle panels show only while the grid is empty.
    /// </summary>
    private void AtivaBotoes()
    {
      this._menu.BtF12.BackgroundImage = !this.UsaDelivery || ClasseGlobal._MODULO == 0 ? (Image)MelleVio.Properties.Resources.DeliveryDesativado : (Image)MelleVio.Properties.Resources.BtDelivery;
      this._menu.BTMenuOp.BackgroundImage = (Image)MelleVio.Properties.Resources.MenuOperador1;
      this._menu.BtF12.Enabled = true;
      this._menu.BTMenuOp.Enabled = true;
      this._menu.CaixaLivre.Visible = this._menu.DgVenda.Rows.Count == 0;
      this._menu.panel2.Visible = this._menu.DgVenda.Rows.Count == 0;
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      this._menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
    }

    /// <summary>
    /// With merge mode on, the chosen number is typed into the input and handled by TeclaEnter.
    /// Otherwise a comanda already in use is refused. Else it is marked in use by this computer,
    /// its items are loaded under finalization type "C", and its sale id comes from its first sold
    /// item.
    /// </summary>
    private void ComandasAbertas(object sender, EventArgs e)
    {
      using ComandasAbertas comandasAbertas = new ComandasAbertas(false);
      int num = (int) comandasAbertas.ShowDialog();
      // An empty choice resets the sale only when the grid is empty; a sale in progress is left
      // untouched.
      if (!string.IsNullOrEmpty(comandasAbertas.Ncmda.ToString()))
      {
        if (this._modAjuntamentoComanda)
        {
          this._menu.LbQtidadeCod.Text = comandasAbertas.Ncmda;
          this.TeclaEnter();
          this._menu.LbQtidadeCod.Text = "";
          this._menu.LbQtidadeCod.Focus();
        }
        else
        {
          bool flag = false;
          if (this.FUNCOES.VerificaSeComandauso(Convert.ToInt32(comandasAbertas.Ncmda)))
          {
            int num1 = (int) MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            ClasseGlobal._NComanda = Convert.ToInt32(comandasAbertas.Ncmda);
            this.TA_ComUso.InsertQuery(new int?(ClasseGlobal._NComanda), ClasseGlobal._Configuracoes.COMPUTADOR);
            ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
            // The comanda is shown padded to three digits, so "7" becomes "007".
            this._menu.LbComanda.Text = comandasAbertas.Ncmda.PadLeft(3, '0');
            this.DesativaBotoes();
            this._menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
            this._menu.DgVenda.Rows.Clear();
            this.Lista.Clear();
            this._rowObs = 0;
            this._totalVenda = 0.0m;
            DataSet2.PDV_ItensVendidosDataTable vendidosDataTable = this.TA_ItensVendidos.GetDataByorc(new int?(ClasseGlobal._NComanda));
            // When the comanda has no sold items, _IdVenda is not changed here.
            if (vendidosDataTable.Count > 0)
              ClasseGlobal._IdVenda = (int)vendidosDataTable[0].IdVenda;
            this._tipodeFinalizacao = "C";
            this.CarregaComanda((long) ClasseGlobal._IdVenda, false);
            this.limpaproduto();
            this._menu.Prod.Text = "";
          }
        }
      }
      else
      {
        if (this._menu.DgVenda.Rows.Count > 0)
          return;
        ClasseGlobal._NComanda = 0;
        this.AbreVenda();
      }
    }

    /// <summary>
    /// The plus key starts merging only when comandas are on and the module is non-zero.
    /// </summary>
    private void KeyButtonmaisClick(object sender, EventArgs e)
    {
      if (!ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._MODULO == 0)
        return;
      this.AjuntaComandas();
    }

    /// <summary>
    /// Merge mode starts only from the two idle prompts; in every case focus returns to the input
    /// label.
    /// </summary>
    private void AjuntaComandas()
    {
      if (this._menu.LbMsg.Text.Trim() == "Digite a Comanda!" || this._menu.LbMsg.Text.Trim() == "Insira um Produto!")
      {
        this._modAjuntamentoComanda = true;
        this.EntraModoAjuntamento();
        this._menu.LbMsg.Text = "Ajuntamento de Comanda!";
      }
      this._menu.LbQtidadeCod.Focus();
    }
  }
}
