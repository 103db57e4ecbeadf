/*
 * Checks the product license held in the global configuration. IniciaVerificacao needs the company
 * and configuration globals loaded, then Valida decrypts the license text and unpacks its
 * characters into global flags, a module number and a hardware string. The license passes only if
 * it is released, not locked, and its hardware string equals the configuration's Reserva5 value.
 * Descriptografar turns any failure into an empty string, which Valida treats as a rejected
 * license.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace BelviFen
{
    public class VerificaValidade
    {
        Model.DataSet2TableAdapters.PDV_EmpresaTableAdapter ta_emp = new Model.DataSet2TableAdapters.PDV_EmpresaTableAdapter();

        public bool IniciaVerificacao()
        {
            // The module is set to 2 first, so if either global is missing the method returns
            // false with _MODULO left at 2.
            Model.ClasseGlobal._MODULO = 2;
            if (Model.ClasseGlobal._Empresa == null)
                return false;
            if (Model.ClasseGlobal._Configuracoes == null)
                return false;

            return Valida();

        }

        private bool Valida()
        {
            string descriptografado = "";
            {
                try
                {
                    descriptografado = Descriptografar(Model.ClasseGlobal._Configuracoes.Licenca);
                    if (!string.IsNullOrEmpty(descriptografado))
                    {
                        // Layout: character 0 is released, 1 is locked, 2 is admin-locked, 3 is
                        // the module digit, and the rest is the hardware string. For example,
                        // "1003ABC" gives released, not locked, module 3, hardware "ABC". Text
                        // shorter than four characters, or a non-digit at position 3, throws and
                        // ends in the catch below.
                        Model.ClasseGlobal._MODULO = Convert.ToInt32(descriptografado.Substring(3, 1));
                        Model.ClasseGlobal.EmpresaCliente_Liberado_ = descriptografado.Substring(0, 1) == "1" ? true : false;
                        Model.ClasseGlobal.EmpresaCliente_Travado_ = descriptografado.Substring(1, 1) == "1" ? true : false;
                        Model.ClasseGlobal.EmpresaCliente_Travado_ADM_ = descriptografado.Substring(2, 1) == "1" ? true : false;
                        Model.ClasseGlobal.EmpresaCliente_HD_ = descriptografado.Substring(4);
                    }
                    else
                    {
                        // On an empty result every flag is set to the most restrictive state
                        // before rejecting.
                        Model.ClasseGlobal._MODULO = 0;
                        Model.ClasseGlobal.EmpresaCliente_Liberado_ = false;
                        Model.ClasseGlobal.EmpresaCliente_Travado_ = true;
                        Model.ClasseGlobal.EmpresaCliente_Travado_ADM_ = true;
                        Model.ClasseGlobal.EmpresaCliente_HD_ = "";
                        return false;
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Falha na Validade : " + descriptografado);
                    return false;
                }

                // These checks run only after a successful decode, and any one of them failing
                // rejects the license.
                if (Model.ClasseGlobal.EmpresaCliente_Liberado_ == false)
                    return false;

                if (Model.ClasseGlobal.EmpresaCliente_Travado_ == true)
                    return false;

                if (Model.ClasseGlobal.EmpresaCliente_HD_ != Model.ClasseGlobal._Configuracoes.Reserva5)
                    return false;
            }
            return true;
        }

        public string Descriptografar(string Messagem)
        {
            try
            {
                byte[] results;
                System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
                MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
                // The key is the 16-byte MD5 hash of a fixed passphrase, which TripleDES accepts
                // as a key.
                byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("CHAVE_LICENCA_PLACEHOLDER"));

                TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
                TDESAlgorithm.Key = TDESKey;
                TDESAlgorithm.Mode = CipherMode.ECB;
                TDESAlgorithm.Padding = PaddingMode.PKCS7;

                byte[] DataToDecrypt = Convert.FromBase64String(Messagem);
                try
                {
                    ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                    // A wrong key, corrupt data or bad padding throws here. The finally block
                    // clears both providers, and the outer catch returns "".
                    results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
                }
                finally
                {
                    TDESAlgorithm.Clear();
                    HashProvider.Clear();
                }
                return UTF8.GetString(results);
            }
            catch
            {
                return "";
            }

        }
    }
}
