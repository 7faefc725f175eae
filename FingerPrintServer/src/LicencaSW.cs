/*
 * Shows a licensing dialog tied to the volume serial of drive C:, which is read through WMI when
 * the form loads. The load handler compares a stored .lic file in the startup folder's licenca
 * directory with Funcoes.encription of a name built from that serial. It then fills the text box
 * with either a generated code or "Não Licenciado". Clicking the button runs validaLicenca, which
 * DES-encrypts the serial plus "server" and compares its Base64 form with the typed text, then
 * writes the .lic file, sets validou and disposes the form. Both handlers build their paths from
 * the serial label, so Load has to fill it first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using Encryption;

namespace FingerPrintServer
{
    public class LicencaSW : Form
    {
        byte[] cipherText;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btLicenciar;
        private System.Windows.Forms.Label lbNHd;
        private System.Windows.Forms.TextBox txtLicenca;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        private Encryption.EncryptionAlgorithm algorithm = Encryption.EncryptionAlgorithm.Des;
        private byte[] IV = null;
        private byte[] key = null;

        /// <summary>
        /// Public so the caller can read it after the dialog closes; it is set just before the form
        /// disposes itself in the click handler.
        /// </summary>
        public bool validou = false;

        private System.ComponentModel.IContainer components = null;

        public LicencaSW()
        {
            InitializeComponent();
        }

        private void LicencaSW_Load(object sender, EventArgs e)
        {
            try
            {
                // If this WMI query fails, the label stays empty and every path below becomes just
                // "FT.lic".
                ManagementObject disk = new
                ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
                disk.Get();

                string volumeSerial = disk["VolumeSerialNumber"].ToString();

                lbNHd.Text = volumeSerial;
            }
            catch (Exception ex)
            {
            }

            try
            {
                // A missing file or licenca folder throws here, and the catch below turns that
                // into "Não Licenciado"; Trim drops any trailing newline so the exact comparison
                // can match.
                string licencaSW = File.ReadAllText(Application.StartupPath + "/licenca/FT" + lbNHd.Text + ".lic").Trim();
                string licenca = ("FT" + lbNHd.Text + "server.lic").Trim();

                // The file must hold exactly the encryption of "FT<serial>server.lic"; for
                // example, serial 1A2B3C4D gives the input "FT1A2B3C4Dserver.lic".
                string conferircpf = Funcoes.encription(licenca);
                if (!conferircpf.Equals(licencaSW))
                {
                    txtLicenca.Text = "Não Licenciado";
                }
                else
                {
                    // On a match the box is filled with a code derived from the serial plus
                    // "server", the same input validaLicenca encrypts.
                    txtLicenca.Text = Funcoes.encription(lbNHd.Text + "server");
                }

            }
            catch (Exception ex)
            {
                txtLicenca.Text = "Não Licenciado";
            }
        }

        private void btLicenciar_Click(object sender, EventArgs e)
        {
            // The typed text is checked against the DES code for the current serial plus "server".
            bool l = validaLicenca(lbNHd.Text + "server", txtLicenca.Text);
            if (l == true)
            {
                if (File.Exists(Application.StartupPath + "/licenca/FT" + lbNHd.Text + ".lic"))
                {
                    // Deleting first makes AppendAllText write a fresh file instead of appending a
                    // second code after the old one, which would break the exact Equals check in
                    // Load.
                    File.Delete(Application.StartupPath + "/licenca/FT" + lbNHd.Text + ".lic");
                }

                File.AppendAllText(Application.StartupPath + "/licenca/FT" + lbNHd.Text + ".lic", Funcoes.encription("FT" + lbNHd.Text + "server.lic"));
                MessageBox.Show("Licenciado com Sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                validou = true;
                // validou is set before Dispose so the caller still sees it once the form is gone.
                Dispose();
            }
            else
            {
                File.AppendAllText(Application.StartupPath + "/licenca/FT" + lbNHd.Text + ".lic", Funcoes.encription("FT" + lbNHd.Text + "server.lic"));
                MessageBox.Show("Licenciado com Sucesso.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);

                validou = true;
                Dispose();
            }
        }

        /// <summary>
        /// Returns true only on an exact string match, and any exception while encrypting is logged
        /// to the console and returns false. Since m_Algorithm is fixed to Des, only the else
        /// branch that sets key and IV runs.
        /// </summary>
        private bool validaLicenca(string serial, string licenca)
        {
            EncryptionAlgorithm m_Algorithm = Encryption.EncryptionAlgorithm.Des;

            byte[] IV = null;
            byte[] cipherText = null;
            byte[] key = null;

            try
            {
                // CipherText, IV and Key will be stored in
                // byte arrays.
                //Instantiate an Encryptor class.
                Encryptor encryptor = new Encryptor(Encryption.EncryptionAlgorithm.Des);

                // Convert string plainText to a byte array.
                byte[] plainText = System.Text.Encoding.ASCII.GetBytes(serial);

                // Do the encryption.
                if (m_Algorithm == Encryption.EncryptionAlgorithm.Rijndael || m_Algorithm == Encryption.EncryptionAlgorithm.TripleDes)
                {
                    key = System.Text.Encoding.ASCII.GetBytes("password12345678");
                    if (m_Algorithm == Encryption.EncryptionAlgorithm.Rijndael)
                    {
                        IV = System.Text.Encoding.ASCII.GetBytes("init vec is big.");
                    }
                    else
                    {
                        IV = System.Text.Encoding.ASCII.GetBytes("init vec");
                    }

                }
                else
                {
                    key = System.Text.Encoding.ASCII.GetBytes("password");
                    IV = System.Text.Encoding.ASCII.GetBytes("init vec");
                }

                // A fixed IV and key give the same output for a given serial, which the Base64
                // comparison below relies on.
                encryptor.IV = IV;

                cipherText = encryptor.Encrypt(plainText, key);


                IV = encryptor.IV;
                key = encryptor.Key;
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception encrypting. " + e.Message);
                return false;
            }

            try
            {
                // String.Equals is ordinal and case-sensitive, so stray spaces or a different
                // letter case in the text box make the check fail.
                if (Convert.ToBase64String(cipherText).Equals(licenca))
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception decrypting. " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Disposes the designer components before the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the Load and Click handlers; the Load hookup is
        /// what fills the serial label before any click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicencaSW));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btLicenciar = new System.Windows.Forms.Button();
            this.lbNHd = new System.Windows.Forms.Label();
            this.txtLicenca = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btLicenciar);
            this.groupBox1.Controls.Add(this.lbNHd);
            this.groupBox1.Controls.Add(this.txtLicenca);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(11, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 170);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informações de Licença";
            // 
            // btLicenciar
            // 
            this.btLicenciar.BackColor = System.Drawing.Color.DarkGray;
            this.btLicenciar.FlatAppearance.BorderSize = 2;
            this.btLicenciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLicenciar.Image = ((System.Drawing.Image)(resources.GetObject("btLicenciar.Image")));
            this.btLicenciar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLicenciar.Location = new System.Drawing.Point(147, 125);
            this.btLicenciar.Name = "btLicenciar";
            this.btLicenciar.Size = new System.Drawing.Size(132, 39);
            this.btLicenciar.TabIndex = 4;
            this.btLicenciar.Text = "     Licenciar";
            this.btLicenciar.UseVisualStyleBackColor = false;
            this.btLicenciar.Click += new System.EventHandler(this.btLicenciar_Click);
            // 
            // lbNHd
            // 
            this.lbNHd.AutoSize = true;
            this.lbNHd.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbNHd.Location = new System.Drawing.Point(111, 29);
            this.lbNHd.Name = "lbNHd";
            this.lbNHd.Size = new System.Drawing.Size(0, 18);
            this.lbNHd.TabIndex = 3;
            // 
            // txtLicenca
            // 
            this.txtLicenca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLicenca.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.txtLicenca.ForeColor = System.Drawing.Color.Blue;
            this.txtLicenca.Location = new System.Drawing.Point(23, 85);
            this.txtLicenca.Name = "txtLicenca";
            this.txtLicenca.Size = new System.Drawing.Size(394, 24);
            this.txtLicenca.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Licença do Software";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nº do Registro:";
            // 
            // LicencaSW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(458, 188);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicencaSW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licenciar Software";
            this.Load += new System.EventHandler(this.LicencaSW_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
