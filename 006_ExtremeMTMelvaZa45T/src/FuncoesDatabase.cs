/*
 * Holds OLE DB command, connection and transaction state plus a PDV_Funcionarios table adapter;
 * the constructor creates the command, the connection and the adapter.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ExtremeMTMelvaZa_45T
{
    public class FuncoesDatabase
    {
        private OleDbCommand Cmd;
        private OleDbConnection conn;
        private OleDbTransaction trans;
        private bool isTran;

        private string connStr;

        private Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter taFunc;

        private long _afetados;

        public FuncoesDatabase()
        {
            Cmd = new OleDbCommand();
            // Created with no connection string, so one must be set before the connection can be
            // opened.
            conn = new OleDbConnection();
            taFunc = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
        }
    }

}
