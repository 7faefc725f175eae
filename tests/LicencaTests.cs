/*
 * Tests licence handling. Funcoes.encription must equal Base64 of DES-CBC output, using the ASCII
 * key and IV written in the test. A licence file for this machine's serial with the wrong content
 * shows as unlicensed. Pressing Licenciar writes a licence that the next screen to load shows.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using FingerPrintServer;
using Xunit;

public class LicencaTests
{
    [Fact]
    public void EncriptionIsBase64OfDesCbcWithItsKeyAndIv()
    {
        byte[] texto = Encoding.ASCII.GetBytes("FT1234server.lic");
        using (DES des = DES.Create())
        {
            des.Mode = CipherMode.CBC;
            ICryptoTransform cifra = des.CreateEncryptor(Encoding.ASCII.GetBytes("password"), Encoding.ASCII.GetBytes("init vec"));
            Assert.Equal(Convert.ToBase64String(cifra.TransformFinalBlock(texto, 0, texto.Length)), Funcoes.encription("FT1234server.lic"));
        }
    }

    // Opens a new licence screen and gives what its field shows after its load.
    static string Campo()
    {
        LicencaSW licenca = new LicencaSW();
        licenca.Show();
        string texto = licenca.Controls.Find("txtLicenca", true)[0].Text;
        licenca.Close();
        return texto;
    }

    [Fact]
    public void LicenciarWritesTheLicenceThatTheNextLoadShows()
    {
        // LicencaSW keeps its licence files in the licenca folder under the startup path. Each
        // file is named FT plus the serial shown in lbNHd.
        Directory.CreateDirectory(Application.StartupPath + "/licenca");
        LicencaSW licenca = new LicencaSW();
        licenca.Show();
        string serial = licenca.Controls.Find("lbNHd", true)[0].Text;
        string arquivo = Application.StartupPath + "/licenca/FT" + serial + ".lic";
        // A file with the wrong content shows as unlicensed, and so does having no file at all.
        File.WriteAllText(arquivo, "outra");
        Assert.Equal("Não Licenciado", Campo());
        File.Delete(arquivo);
        Assert.Equal("Não Licenciado", Campo());

        // Licenciar ends with a message box: close it once it shows.
        Timer fechar = new Timer { Interval = 100 };
        fechar.Tick += delegate
        {
            foreach (Form aberta in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Atenção").ToList())
            {
                aberta.Close();
            }
        };
        fechar.Start();
        ((Button)licenca.Controls.Find("btLicenciar", true)[0]).PerformClick();
        fechar.Stop();
        Assert.True(licenca.validou);
        // The stored licence is the encryption of the serial followed by server, and a fresh
        // screen shows it.
        Assert.Equal(Funcoes.encription(serial + "server"), Campo());
        // The file is removed so the next run starts unlicensed again.
        File.Delete(arquivo);
    }
}
