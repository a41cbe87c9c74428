/*
 * Base form with a 38-pixel header strip docked at the top, holding a caption label, a checkbox
 * and a help picture, and painted as a left-to-right gradient from royal blue to light steel blue.
 * The strip's controls are protected fields, so derived forms can set their text, image and state.
 * ValidateChildren is routed to Validate(true).
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Mestre
{
    public class Form_pai2 : Form
    {
        protected Panel painelGradiente_Controles;
        protected PictureBox pictureBox_helpControles;
        protected Label label_Controles;
        protected CheckBox checkBox_controles;

        public Form_pai2()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.painelGradiente_Controles = new System.Windows.Forms.Panel();
            this.pictureBox_helpControles = new System.Windows.Forms.PictureBox();
            this.label_Controles = new System.Windows.Forms.Label();
            this.checkBox_controles = new System.Windows.Forms.CheckBox();
            this.painelGradiente_Controles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).BeginInit();
            this.SuspendLayout();
            // 
            // painelGradiente_Controles
            // 
            this.painelGradiente_Controles.Controls.Add(this.pictureBox_helpControles);
            this.painelGradiente_Controles.Controls.Add(this.label_Controles);
            this.painelGradiente_Controles.Controls.Add(this.checkBox_controles);
            this.painelGradiente_Controles.Dock = System.Windows.Forms.DockStyle.Top;
            this.painelGradiente_Controles.Location = new System.Drawing.Point(0, 0);
            this.painelGradiente_Controles.Name = "painelGradiente_Controles";
            this.painelGradiente_Controles.Size = new System.Drawing.Size(600, 38);
            this.painelGradiente_Controles.Paint += new System.Windows.Forms.PaintEventHandler(this.painelGradiente_Controles_Paint);
            // 
            // pictureBox_helpControles
            // 
            this.pictureBox_helpControles.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_helpControles.Location = new System.Drawing.Point(560, 1);
            this.pictureBox_helpControles.Name = "pictureBox_helpControles";
            this.pictureBox_helpControles.Size = new System.Drawing.Size(36, 36);
            this.pictureBox_helpControles.TabStop = false;
            // 
            // label_Controles
            // 
            this.label_Controles.AutoSize = true;
            this.label_Controles.BackColor = System.Drawing.Color.Transparent;
            this.label_Controles.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Controles.ForeColor = System.Drawing.Color.White;
            this.label_Controles.Location = new System.Drawing.Point(10, 10);
            this.label_Controles.Name = "label_Controles";
            // 
            // checkBox_controles
            // 
            this.checkBox_controles.AutoSize = true;
            this.checkBox_controles.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_controles.Location = new System.Drawing.Point(500, 10);
            this.checkBox_controles.Name = "checkBox_controles";
            this.checkBox_controles.Size = new System.Drawing.Size(15, 14);
            // 
            // Form_pai2
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.painelGradiente_Controles);
            this.Name = "Form_pai2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.painelGradiente_Controles.ResumeLayout(false);
            this.painelGradiente_Controles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_helpControles)).EndInit();
            this.ResumeLayout(false);
        }

        //Ao fechar, o Mono valida todos os controles, até os ocultos; o .NET valida só o controle ativo
        public override bool ValidateChildren()
        {
            return Validate(true);
        }

        private void painelGradiente_Controles_Paint(object sender, PaintEventArgs e)
        {
            // LinearGradientBrush throws for a zero-width or zero-height rectangle, so a collapsed
            // panel is left unpainted.
            if (painelGradiente_Controles.Width == 0 || painelGradiente_Controles.Height == 0)
                return;
            using (LinearGradientBrush pincel = new LinearGradientBrush(painelGradiente_Controles.ClientRectangle, Color.RoyalBlue, Color.LightSteelBlue, LinearGradientMode.Horizontal))
                e.Graphics.FillRectangle(pincel, painelGradiente_Controles.ClientRectangle);
        }
    }
}
