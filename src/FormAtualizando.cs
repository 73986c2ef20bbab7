/*
 * Builds a small window, centered on screen, whose only control is a label filling it with an
 * update-in-progress message.
 */
using System.Windows.Forms;

namespace Sistema_Gestor_Atualiza
{
    public partial class FormAtualizando : Form
    {
        private Label labelMensagem;

        public FormAtualizando()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelMensagem = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMensagem
            // 
            this.labelMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMensagem.Name = "labelMensagem";
            this.labelMensagem.Text = "Aguarde, o Sistema Gestor está sendo atualizado...";
            this.labelMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAtualizando
            // 
            this.ClientSize = new System.Drawing.Size(360, 120);
            this.Controls.Add(this.labelMensagem);
            this.Name = "FormAtualizando";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualizando";
            this.ResumeLayout(false);
        }
    }
}
