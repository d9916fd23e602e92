using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
	/// <summary>
	/// Formulario de entrada. Abre la ventana principal; al cerrarse ésta se cierra él y termina
	/// el programa. No pide usuario ni clave.
	/// </summary>
	public class Control_de_Acceso : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;

		public Control_de_Acceso()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			MDIParent1 principal = new MDIParent1();
			principal.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.principal_FormClosed);
			this.Hide();
			principal.Show();
		}

		private void principal_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.Close();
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
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(220, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Administrador de Cajas Registradoras";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(90, 70);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 32);
			this.button1.TabIndex = 1;
			this.button1.Text = "Entrar";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Control_de_Acceso
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 130);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.Name = "Control_de_Acceso";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Control de Acceso";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
