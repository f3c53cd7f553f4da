namespace FenveTor
{
    partial class FrmZoom
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (Pic_Zoom.Image != null))
            {
                Pic_Zoom.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.Pic_Zoom = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Zoom)).BeginInit();
            this.SuspendLayout();
            // 
            // Pic_Zoom
            // 
            this.Pic_Zoom.BackColor = System.Drawing.Color.Black;
            this.Pic_Zoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pic_Zoom.Location = new System.Drawing.Point(0, 0);
            this.Pic_Zoom.Name = "Pic_Zoom";
            this.Pic_Zoom.Size = new System.Drawing.Size(800, 600);
            this.Pic_Zoom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pic_Zoom.TabIndex = 0;
            this.Pic_Zoom.TabStop = false;
            // 
            // FrmZoom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.Pic_Zoom);
            this.Name = "FrmZoom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zoom";
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Zoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox Pic_Zoom;
    }
}
