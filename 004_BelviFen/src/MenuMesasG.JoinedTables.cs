/*
 * Handles tables that are joined together on the table map: it builds the combined view of the
 * selected table, marks joined tables on the current page, and resets a table's status code.
 * CalculaMesaSelecionada finds the joined group of MesaSelecionada through TA_MesasAjuntadas. It
 * then gathers each table's comandas via TA_Mesa, adds up their item totals via TA_IV, and writes
 * the results into MesaSel, ComMesa, Consumo and LComMesa. PintaMesaJuntada walks the joined-table
 * rows and passes rows from groups of two or more to the painter for the page chosen by NMesa_.
 * The painters and ZeraCodigoMesaSelecionada share the per-table CdMs fields, where painting
 * stores 6 and resetting stores 0, and the page-2 painter reuses page 1's fifty ms controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelleVio.Properties;
using Model;

namespace BelviFen
{

public partial class MenuMesasG : Form
{
  /// <summary>
  /// Sets the status code of table number ultima back to 0. Only 1 through 150 have a field.
  /// Example: ultima 73 clears CdMs73, whichever page is showing.
  /// </summary>
  public void ZeraCodigoMesaSelecionada(int ultima)
  {
int num = ultima;
switch (num)
{
// Any number outside 1..150, including 0 or a negative value, leaves every field untouched.
default:
return;
case 1:
CdMs01 = 0;
return;
case 2:
CdMs02 = 0;
return;
case 3:
CdMs03 = 0;
return;
case 4:
CdMs04 = 0;
return;
case 5:
CdMs05 = 0;
return;
case 6:
CdMs06 = 0;
return;
case 7:
CdMs07 = 0;
return;
case 8:
CdMs08 = 0;
return;
case 9:
CdMs09 = 0;
return;
case 10:
CdMs10 = 0;
return;
case 11:
CdMs11 = 0;
return;
case 12:
CdMs12 = 0;
return;
case 13:
CdMs13 = 0;
return;
case 14:
CdMs14 = 0;
return;
case 15:
CdMs15 = 0;
return;
case 16:
CdMs16 = 0;
return;
case 17:
CdMs17 = 0;
return;
case 18:
CdMs18 = 0;
return;
case 19:
CdMs19 = 0;
return;
case 20:
CdMs20 = 0;
return;
case 21:
CdMs21 = 0;
return;
case 22:
CdMs22 = 0;
return;
case 23:
CdMs23 = 0;
return;
case 24:
CdMs24 = 0;
return;
case 25:
CdMs25 = 0;
return;
case 26:
CdMs26 = 0;
return;
case 27:
CdMs27 = 0;
return;
case 28:
CdMs28 = 0;
return;
case 29:
CdMs29 = 0;
return;
case 30:
CdMs30 = 0;
return;
case 31:
CdMs31 = 0;
return;
case 32:
CdMs32 = 0;
return;
case 33:
CdMs33 = 0;
return;
case 34:
CdMs34 = 0;
return;
case 35:
CdMs35 = 0;
return;
case 36:
CdMs36 = 0;
return;
case 37:
CdMs37 = 0;
return;
case 38:
CdMs38 = 0;
return;
case 39:
CdMs39 = 0;
return;
case 40:
CdMs40 = 0;
return;
case 41:
CdMs41 = 0;
return;
case 42:
CdMs42 = 0;
return;
case 43:
CdMs43 = 0;
return;
case 44:
CdMs44 = 0;
return;
case 45:
CdMs45 = 0;
return;
case 46:
CdMs46 = 0;
return;
case 47:
CdMs47 = 0;
return;
case 48:
CdMs48 = 0;
return;
case 49:
CdMs49 = 0;
return;
case 50:
CdMs50 = 0;
return;
case 51:
CdMs51 = 0;
return;
case 52:
CdMs52 = 0;
return;
case 53:
CdMs53 = 0;
return;
case 54:
CdMs54 = 0;
return;
case 55:
CdMs55 = 0;
return;
case 56:
CdMs56 = 0;
return;
case 57:
CdMs57 = 0;
return;
case 58:
CdMs58 = 0;
return;
case 59:
CdMs59 = 0;
return;
case 60:
CdMs60 = 0;
return;
case 61:
CdMs61 = 0;
return;
case 62:
CdMs62 = 0;
return;
case 63:
CdMs63 = 0;
return;
case 64:
CdMs64 = 0;
return;
case 65:
CdMs65 = 0;
return;
case 66:
CdMs66 = 0;
return;
case 67:
CdMs67 = 0;
return;
case 68:
CdMs68 = 0;
return;
case 69:
CdMs69 = 0;
return;
case 70:
CdMs70 = 0;
return;
case 71:
CdMs71 = 0;
return;
case 72:
CdMs72 = 0;
return;
case 73:
CdMs73 = 0;
return;
case 74:
CdMs74 = 0;
return;
case 75:
CdMs75 = 0;
return;
case 76:
CdMs76 = 0;
return;
case 77:
CdMs77 = 0;
return;
case 78:
CdMs78 = 0;
return;
case 79:
CdMs79 = 0;
return;
case 80:
CdMs80 = 0;
return;
case 81:
CdMs81 = 0;
return;
case 82:
CdMs82 = 0;
return;
case 83:
CdMs83 = 0;
return;
case 84:
CdMs84 = 0;
return;
case 85:
CdMs85 = 0;
return;
case 86:
CdMs86 = 0;
return;
case 87:
CdMs87 = 0;
return;
case 88:
CdMs88 = 0;
return;
case 89:
CdMs89 = 0;
return;
case 90:
CdMs90 = 0;
return;
case 91:
CdMs91 = 0;
return;
case 92:
CdMs92 = 0;
return;
case 93:
CdMs93 = 0;
return;
case 94:
CdMs94 = 0;
return;
case 95:
CdMs95 = 0;
return;
case 96:
CdMs96 = 0;
return;
case 97:
CdMs97 = 0;
return;
case 98:
CdMs98 = 0;
return;
case 99:
CdMs99 = 0;
return;
case 100:
CdMs100 = 0;
return;
case 101:
CdMs101 = 0;
return;
case 102:
CdMs102 = 0;
return;
case 103:
CdMs103 = 0;
return;
case 104:
CdMs104 = 0;
return;
case 105:
CdMs105 = 0;
return;
case 106:
CdMs106 = 0;
return;
case 107:
CdMs107 = 0;
return;
case 108:
CdMs108 = 0;
return;
case 109:
CdMs109 = 0;
return;
case 110:
CdMs110 = 0;
return;
case 111:
CdMs111 = 0;
return;
case 112:
CdMs112 = 0;
return;
case 113:
CdMs113 = 0;
return;
case 114:
CdMs114 = 0;
return;
case 115:
CdMs115 = 0;
return;
case 116:
CdMs116 = 0;
return;
case 117:
CdMs117 = 0;
return;
case 118:
CdMs118 = 0;
return;
case 119:
CdMs119 = 0;
return;
case 120:
CdMs120 = 0;
return;
case 121:
CdMs121 = 0;
return;
case 122:
CdMs122 = 0;
return;
case 123:
CdMs123 = 0;
return;
case 124:
CdMs124 = 0;
return;
case 125:
CdMs125 = 0;
return;
case 126:
CdMs126 = 0;
return;
case 127:
CdMs127 = 0;
return;
case 128:
CdMs128 = 0;
return;
case 129:
CdMs129 = 0;
return;
case 130:
CdMs130 = 0;
return;
case 131:
CdMs131 = 0;
return;
case 132:
CdMs132 = 0;
return;
case 133:
CdMs133 = 0;
return;
case 134:
CdMs134 = 0;
return;
case 135:
CdMs135 = 0;
return;
case 136:
CdMs136 = 0;
return;
case 137:
CdMs137 = 0;
return;
case 138:
CdMs138 = 0;
return;
case 139:
CdMs139 = 0;
return;
case 140:
CdMs140 = 0;
return;
case 141:
CdMs141 = 0;
return;
case 142:
CdMs142 = 0;
return;
case 143:
CdMs143 = 0;
return;
case 144:
CdMs144 = 0;
return;
case 145:
CdMs145 = 0;
return;
case 146:
CdMs146 = 0;
return;
case 147:
CdMs147 = 0;
return;
case 148:
CdMs148 = 0;
return;
case 149:
CdMs149 = 0;
return;
case 150:
// The last case ends with break instead of return; either way the method has nothing more to do.
CdMs150 = 0;
break;
}
  }

  /// <summary>
  /// Fills the selected-table panel. If the table belongs to a joined group, MesaSel lists every
  /// table of the group separated by '/', and ComMesa and Consumo cover all their comandas.
  /// Otherwise they cover only the one table. LComMesa is replaced by a new list on each call, so
  /// it holds only the comandas found by this call, as integers.
  /// </summary>
  private void CalculaMesaSelecionada()
  {
DataSet2.PDV_MesasAjuntadasDataTable dataTable = null;
// With no selected table nothing is touched, so the panel and LComMesa keep what the previous call
// left.
if (this.MesaSelecionada == null)
  return;
// Shows the selected table's text right away; for a joined group this is overwritten below.
this.MesaSel.Text = this.MesaSelecionada.Text;
this.LComMesa = new List<int>();
// Only the first matching joined-table row is used, and its MesaReferencia identifies the group.
DataSet2.PDV_MesasAjuntadasRow row = this.TA_MesasAjuntadas.GetDataBymesa(this.MesaSelecionada.Text).FirstOrDefault<DataSet2.PDV_MesasAjuntadasRow>();
if (row != null)
{
  dataTable = this.TA_MesasAjuntadas.GetDataBymesaref(row.MesaReferencia);
  // An empty group returns early. By then MesaSel already shows the single table and LComMesa is
  // empty, but ComMesa and Consumo still hold their old text.
  if (dataTable.Count <= 0)
    return;
  // Cleared so the loop can build the group text from scratch; the '/' separator is added only
  // once something is already there, giving for example '03/04'.
  this.MesaSel.Text = "";
  // Running total across all tables in the group; it is not reset for each table.
  Decimal num1 = 0M;
  this.ComMesa.Text = "";
  foreach (DataSet2.PDV_MesasAjuntadasRow pdvMesasAjuntadasRow in dataTable)
  {
    if (this.MesaSel.Text.Length > 0)
      this.MesaSel.Text = $"{this.MesaSel.Text}/";
    TextBox mesaSel = this.MesaSel;
    mesaSel.Text = $"{mesaSel.Text}{pdvMesasAjuntadasRow.Mesa}";
    // Convert.ToInt32 turns text such as '07' into 7 and throws FormatException for text that is
    // not a number.
    DataSet2.PDV_MesaDataTable dataBymesa = this.TA_Mesa.GetDataBymesa(new int?(Convert.ToInt32(pdvMesasAjuntadasRow.Mesa)));
    // Grouping by Comanda gives one entry per comanda, however many rows the table holds for it.
    // Each comanda's items are therefore summed once per table.
    var list = dataBymesa.GroupBy<DataSet2.PDV_MesaRow, string>((Func<DataSet2.PDV_MesaRow, string>) (x => x.Comanda)).ToList();
    foreach (var data in list)
    {
      if (!string.IsNullOrEmpty(this.ComMesa.Text))
        this.ComMesa.Text = $"{this.ComMesa.Text},";
      // Three-character comanda keys are shown with a leading 0, so '123' appears as '0123'. Keys
      // of other lengths are shown unchanged, so '45' stays '45'.
      if (data.Key.Length == 3)
        this.ComMesa.Text = $"{this.ComMesa.Text}0";
      this.ComMesa.Text = $"{this.ComMesa.Text}{data.Key}";
      // LComMesa stores the parsed number without the display padding: the text shows '0123' but
      // the list gets 123.
      this.LComMesa.Add(Convert.ToInt32(data.Key));
      // Adds the TotalBruto sum of the rows that GetDataByComandaItensNaoCancelados returns for
      // this comanda; an empty result adds 0. Example: comanda 123 with items of 10.00 and 15.50,
      // plus comanda 4567 with 20.00, gives 45.50.
      num1 += this.TA_IV.GetDataByComandaItensNaoCancelados(new int?(Convert.ToInt32(data.Key))).Sum<DataSet2.PDV_ItensVendidosRow>((Func<DataSet2.PDV_ItensVendidosRow, Decimal>) (x => x.TotalBruto));
    }
    // Written after each table, so the field ends up with the total for the whole group. ToString
    // uses the current culture's decimal separator.
    this.Consumo.Text = num1.ToString();
  }
}
else
{
  // The table is in no joined group, so the same comanda and total logic runs for the selected
  // table alone.
  DataSet2.PDV_MesaDataTable dataBymesa = this.TA_Mesa.GetDataBymesa(new int?(Convert.ToInt32(this.MesaSelecionada.Text)));
  Decimal num2 = 0M;
  this.ComMesa.Text = "";
  foreach (var data in dataBymesa.GroupBy<DataSet2.PDV_MesaRow, string>((Func<DataSet2.PDV_MesaRow, string>) (x => x.Comanda)).ToList())
  {
    if (!string.IsNullOrEmpty(this.ComMesa.Text))
      this.ComMesa.Text = $"{this.ComMesa.Text},";
    if (data.Key.Length == 3)
      this.ComMesa.Text = $"{this.ComMesa.Text}0";
    this.ComMesa.Text = $"{this.ComMesa.Text}{data.Key}";
    this.LComMesa.Add(Convert.ToInt32(data.Key));
    num2 += this.TA_IV.GetDataByComandaItensNaoCancelados(new int?(Convert.ToInt32(data.Key))).Sum<DataSet2.PDV_ItensVendidosRow>((Func<DataSet2.PDV_ItensVendidosRow, Decimal>) (x => x.TotalBruto));
  }
  this.Consumo.Text = num2.ToString();
}
  }

  /// <summary>
  /// Marks joined tables on the current page. For each joined-table row it queries that row's group
  /// again and paints the row only when the group has more than one member. NMesa_ values '0', '1'
  /// and '2' select the painter for that page, and any other value paints nothing.
  /// </summary>
  private void PintaMesaJuntada()
  {
// Loads every joined-table row, so a group of n tables is visited n times and each member is
// painted on its own visit, at the cost of one extra query per row.
DataSet2.PDV_MesasAjuntadasDataTable data = this.TA_MesasAjuntadas.GetData();
foreach (DataSet2.PDV_MesasAjuntadasRow dr in data)
{
  DataSet2.PDV_MesasAjuntadasDataTable dataBymesaref = this.TA_MesasAjuntadas.GetDataBymesaref(dr.MesaReferencia);
  // A count of 1 means the table is the only member of its group, and it is not painted.
  if (dataBymesaref.Count > 1)
  {
    switch (this.NMesa_)
    {
      case "0":
        this.PintaMesaAjuntadaPagina1(dr);
        continue;
      case "1":
        this.PintaMesaAjuntadaPagina2(dr);
        continue;
      case "2":
        this.PintaMesaAjuntadaPagina3(dr);
        continue;
      default:
        continue;
    }
  }
}
  }

  /// <summary>
  /// Paints page 1, for table texts '01' to '50': the matching ms control gets the MesaVmAzulBc
  /// image and its CdMs field is set to 6. Matching is an exact string comparison, so '1' or '51'
  /// match no case and nothing changes. Example: '07' paints ms07 and sets CdMs07.
  /// </summary>
  private void PintaMesaAjuntadaPagina1(DataSet2.PDV_MesasAjuntadasRow mm)
  {
string mesa = mm.Mesa;
switch (mesa)
{
  case "01":
    this.ms01.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs01 = 6;
    break;
  case "02":
    this.ms02.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs02 = 6;
    break;
  case "03":
    this.ms03.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs03 = 6;
    break;
  case "04":
    this.ms04.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs04 = 6;
    break;
  case "05":
    this.ms05.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs05 = 6;
    break;
  case "06":
    this.ms06.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs06 = 6;
    break;
  case "07":
    this.ms07.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs07 = 6;
    break;
  case "08":
    this.ms08.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs08 = 6;
    break;
  case "09":
    this.ms09.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs09 = 6;
    break;
  case "10":
    this.ms10.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs10 = 6;
    break;
  case "11":
    this.ms11.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs11 = 6;
    break;
  case "12":
    this.ms12.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs12 = 6;
    break;
  case "13":
    this.ms13.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs13 = 6;
    break;
  case "14":
    this.ms14.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs14 = 6;
    break;
  case "15":
    this.ms15.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs15 = 6;
    break;
  case "16":
    this.ms16.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs16 = 6;
    break;
  case "17":
    this.ms17.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs17 = 6;
    break;
  case "18":
    this.ms18.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs18 = 6;
    break;
  case "19":
    this.ms19.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs19 = 6;
    break;
  case "20":
    this.ms20.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs20 = 6;
    break;
  case "21":
    this.ms21.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs21 = 6;
    break;
  case "22":
    this.ms22.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs22 = 6;
    break;
  case "23":
    this.ms23.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs23 = 6;
    break;
  case "24":
    this.ms24.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs24 = 6;
    break;
  case "25":
    this.ms25.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs25 = 6;
    break;
  case "26":
    this.ms26.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs26 = 6;
    break;
  case "27":
    this.ms27.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs27 = 6;
    break;
  case "28":
    this.ms28.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs28 = 6;
    break;
  case "29":
    this.ms29.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs29 = 6;
    break;
  case "30":
    this.ms30.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs30 = 6;
    break;
  case "31":
    this.ms31.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs31 = 6;
    break;
  case "32":
    this.ms32.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs32 = 6;
    break;
  case "33":
    this.ms33.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs33 = 6;
    break;
  case "34":
    this.ms34.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs34 = 6;
    break;
  case "35":
    this.ms35.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs35 = 6;
    break;
  case "36":
    this.ms36.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs36 = 6;
    break;
  case "37":
    this.ms37.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs37 = 6;
    break;
  case "38":
    this.ms38.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs38 = 6;
    break;
  case "39":
    this.ms39.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs39 = 6;
    break;
  case "40":
    this.ms40.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs40 = 6;
    break;
  case "41":
    this.ms41.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs41 = 6;
    break;
  case "42":
    this.ms42.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs42 = 6;
    break;
  case "43":
    this.ms43.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs43 = 6;
    break;
  case "44":
    this.ms44.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs44 = 6;
    break;
  case "45":
    this.ms45.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs45 = 6;
    break;
  case "46":
    this.ms46.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs46 = 6;
    break;
  case "47":
    this.ms47.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs47 = 6;
    break;
  case "48":
    this.ms48.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs48 = 6;
    break;
  case "49":
    this.ms49.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs49 = 6;
    break;
  case "50":
    this.ms50.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs50 = 6;
    break;
}
  }

  /// <summary>
  /// Paints page 2, for table texts '51' to '100'. It reuses the same fifty controls ms01 to ms50,
  /// at slot table number minus 50, while the code goes into the field for the real table number.
  /// Example: '73' paints ms23 and sets CdMs73 to 6. Texts from page 1 match no case.
  /// </summary>
  private void PintaMesaAjuntadaPagina2(DataSet2.PDV_MesasAjuntadasRow mm)
  {
string mesa = mm.Mesa;
switch (mesa)
{
  case "51":
    this.ms01.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs51 = 6;
    break;
  case "52":
    this.ms02.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs52 = 6;
    break;
  case "53":
    this.ms03.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs53 = 6;
    break;
  case "54":
    this.ms04.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs54 = 6;
    break;
  case "55":
    this.ms05.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs55 = 6;
    break;
  case "56":
    this.ms06.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs56 = 6;
    break;
  case "57":
    this.ms07.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs57 = 6;
    break;
  case "58":
    this.ms08.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs58 = 6;
    break;
  case "59":
    this.ms09.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs59 = 6;
    break;
  case "60":
    this.ms10.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs60 = 6;
    break;
  case "61":
    this.ms11.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs61 = 6;
    break;
  case "62":
    this.ms12.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs62 = 6;
    break;
  case "63":
    this.ms13.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs63 = 6;
    break;
  case "64":
    this.ms14.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs64 = 6;
    break;
  case "65":
    this.ms15.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs65 = 6;
    break;
  case "66":
    this.ms16.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs66 = 6;
    break;
  case "67":
    this.ms17.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs67 = 6;
    break;
  case "68":
    this.ms18.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs68 = 6;
    break;
  case "69":
    this.ms19.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs69 = 6;
    break;
  case "70":
    this.ms20.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs70 = 6;
    break;
  case "71":
    this.ms21.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs71 = 6;
    break;
  case "72":
    this.ms22.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs72 = 6;
    break;
  case "73":
    this.ms23.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs73 = 6;
    break;
  case "74":
    this.ms24.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs74 = 6;
    break;
  case "75":
    this.ms25.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs75 = 6;
    break;
  case "76":
    this.ms26.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs76 = 6;
    break;
  case "77":
    this.ms27.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs77 = 6;
    break;
  case "78":
    this.ms28.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs78 = 6;
    break;
  case "79":
    this.ms29.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs79 = 6;
    break;
  case "80":
    this.ms30.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs80 = 6;
    break;
  case "81":
    this.ms31.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs81 = 6;
    break;
  case "82":
    this.ms32.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs82 = 6;
    break;
  case "83":
    this.ms33.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs83 = 6;
    break;
  case "84":
    this.ms34.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs84 = 6;
    break;
  case "85":
    this.ms35.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs85 = 6;
    break;
  case "86":
    this.ms36.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs86 = 6;
    break;
  case "87":
    this.ms37.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs87 = 6;
    break;
  case "88":
    this.ms38.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs88 = 6;
    break;
  case "89":
    this.ms39.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs89 = 6;
    break;
  case "90":
    this.ms40.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs90 = 6;
    break;
  case "91":
    this.ms41.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs91 = 6;
    break;
  case "92":
    this.ms42.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs92 = 6;
    break;
  case "93":
    this.ms43.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs93 = 6;
    break;
  case "94":
    this.ms44.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs94 = 6;
    break;
  case "95":
    this.ms45.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs95 = 6;
    break;
  case "96":
    this.ms46.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs96 = 6;
    break;
  case "97":
    this.ms47.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs97 = 6;
    break;
  case "98":
    this.ms48.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs98 = 6;
    break;
  case "99":
    this.ms49.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs99 = 6;
    break;
  // Table 100 is three characters long and lands on the last control, ms50.
  case "100":
    this.ms50.BackgroundImage = Resources.MesaVmAzulBc;
    this.CdMs100 = 6;
    break;
}
  }
}
}
