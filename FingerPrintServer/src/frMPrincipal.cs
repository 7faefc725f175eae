/*
 * Main window that starts a background thread running Inicializar.run when it loads, then shows
 * that thread's progress in two labels. setCountDigi and iniTela are meant to be called from that
 * thread. They hand the label updates to the UI thread through Invoke. listaDigital must be set
 * before setCountDigi runs, because the label text reads its Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace FingerPrintServer
{
    public class frMPrincipal : Form
    {
        public IList listaDigital;
        public List<Object> listaDigitalDP;
        public Thread t;

        private System.Windows.Forms.Label lbDigitais;
        private System.Windows.Forms.Label lbStatus;

        private System.ComponentModel.IContainer components = null;

        public frMPrincipal()
        {
            InitializeComponent();
        }

        private void frMPrincipal_Load(object sender, EventArgs e)
        {
            // The thread is kept in the public field t so callers can check whether loading has
            // ended.
            t = new Thread(new ThreadStart(new Inicializar().run));
            t.Start();
        }

        public void setCountDigi(int i)
        {
            // Invoke blocks the calling thread until the UI thread runs the update, so the UI
            // thread must keep pumping messages. i is zero-based: i = 0 of 5 shows 1 of 5.
            Invoke(new MethodInvoker(delegate
            {
                lbDigitais.Text = "Carregando digital " + (i + 1) + " de " + listaDigital.Count;
            }));
        }

        public void iniTela(int total)
        {
            Invoke(new MethodInvoker(delegate
            {
                lbDigitais.Text = "Digitais carregadas: " + total;
                lbStatus.Text = "Servidor pronto.";
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbDigitais = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbDigitais
            // 
            this.lbDigitais.AutoSize = true;
            this.lbDigitais.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lbDigitais.ForeColor = System.Drawing.Color.White;
            this.lbDigitais.Location = new System.Drawing.Point(20, 25);
            this.lbDigitais.Name = "lbDigitais";
            this.lbDigitais.TabIndex = 0;
            this.lbDigitais.Text = "Carregando digitais...";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.ForeColor = System.Drawing.Color.White;
            this.lbStatus.Location = new System.Drawing.Point(20, 60);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.TabIndex = 1;
            // 
            // frMPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.lbDigitais);
            this.Controls.Add(this.lbStatus);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frMPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FingerPrint Server";
            this.Load += new System.EventHandler(this.frMPrincipal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
