/*
 * Administrative login window that takes a user name and password, checks them through the service
 * client, and opens the admin MDI window only for users whose role id is 1. btnEntrar_Click drives
 * the whole flow, and InitializeComponent wires it and the exit link to their controls.
 */
using GestorGastos.App.GestorGastosService;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GestorGastos.Administracion
{
    public class FormLogin : FormBase
    {
        private PictureBox pictureBox1;
        private Label lblTitulo;
        private Panel panel1;
        private Label label3;
        private Label label2;
        private TextBox txtNombre;
        private TextBox txtContrasena;
        private Button btnEntrar;
        private LinkLabel lnkSalir;
        private Label lblContrasenaError;
        private Label lblNombreUsuarioError;
        private IContainer components = null;

        public FormLogin()
        {
            InitializeComponent();
        }

        private void lnkSalir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The service is called only when both boxes have text; otherwise the else branch
                // marks each empty box, so a filled name with an empty password shows only the
                // password asterisk.
                if (!string.IsNullOrEmpty(txtNombre.Text) && !string.IsNullOrEmpty(txtContrasena.Text))
                {
                    lblNombreUsuarioError.Visible = false;
                    lblContrasenaError.Visible = false;
                    // A new client is made for each click and closed right after the call; any
                    // exception from creating or calling it goes to the catch below, which shows
                    // its message.
                    var client = new GestorGastosServiceClient();
                    var usuario = client.ValidarLoginUsuario(txtNombre.Text, txtContrasena.Text);
                    client.Close();
                    // A null result means the service rejected the credentials.
                    if (usuario != null)
                    {
                        if (usuario.IdRol == 1)
                        {
                            // ShowDialog blocks until the admin window closes, so the login form
                            // stays hidden meanwhile and is closed afterwards.
                            Visible = false;
                            new MDIFormAdmin(usuario.IdUsuario).ShowDialog();
                            Close();
                        }
                        else
                        {
                            MessageBox.Show("El usuario no tiene permisos de administración.", "GestorGastos");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Datos incorrectos, vuelva a introducirlos.", "GestorGastos");
                    }
                }
                else
                {
                    lblNombreUsuarioError.Visible = string.IsNullOrEmpty(txtNombre.Text);
                    lblContrasenaError.Visible = string.IsNullOrEmpty(txtContrasena.Text);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se ha producido un error: \n" + ex.Message, "GestorGastos");
            }
            finally
            {
                // Runs on every path, including validation failures and errors, so the wait cursor
                // never stays on.
                Cursor = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both error labels start hidden with the text "*", the password box masks its characters,
        /// and both text boxes accept at most 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            lblContrasenaError = new Label();
            lnkSalir = new LinkLabel();
            btnEntrar = new Button();
            txtContrasena = new TextBox();
            txtNombre = new TextBox();
            label3 = new Label();
            label2 = new Label();
            pictureBox1 = new PictureBox();
            lblTitulo = new Label();
            lblNombreUsuarioError = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(lblContrasenaError);
            panel1.Controls.Add(lnkSalir);
            panel1.Controls.Add(btnEntrar);
            panel1.Controls.Add(txtContrasena);
            panel1.Controls.Add(txtNombre);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(pictureBox1);
            panel1.Location = new Point(17, 72);
            panel1.Name = "panel1";
            panel1.Size = new Size(624, 224);
            panel1.TabIndex = 2;
            // 
            // lblContrasenaError
            // 
            lblContrasenaError.AutoSize = true;
            lblContrasenaError.BackColor = Color.White;
            lblContrasenaError.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblContrasenaError.ForeColor = Color.Red;
            lblContrasenaError.Location = new Point(572, 82);
            lblContrasenaError.Name = "lblContrasenaError";
            lblContrasenaError.Size = new Size(14, 15);
            lblContrasenaError.TabIndex = 36;
            lblContrasenaError.Text = "*";
            lblContrasenaError.Visible = false;
            // 
            // lnkSalir
            // 
            lnkSalir.AutoSize = true;
            lnkSalir.Location = new Point(594, 206);
            lnkSalir.Name = "lnkSalir";
            lnkSalir.Size = new Size(27, 13);
            lnkSalir.TabIndex = 4;
            lnkSalir.TabStop = true;
            lnkSalir.Text = "Salir";
            lnkSalir.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSalir_LinkClicked);
            // 
            // btnEntrar
            // 
            btnEntrar.Location = new Point(292, 120);
            btnEntrar.Name = "btnEntrar";
            btnEntrar.Size = new Size(274, 23);
            btnEntrar.TabIndex = 3;
            btnEntrar.Text = "Entrar";
            btnEntrar.UseVisualStyleBackColor = true;
            btnEntrar.Click += new EventHandler(btnEntrar_Click);
            // 
            // txtContrasena
            // 
            txtContrasena.Font = new Font("Kootenay", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtContrasena.Location = new Point(411, 78);
            txtContrasena.MaxLength = 20;
            txtContrasena.Name = "txtContrasena";
            txtContrasena.Size = new Size(155, 23);
            txtContrasena.TabIndex = 2;
            txtContrasena.UseSystemPasswordChar = true;
            // 
            // txtNombre
            // 
            txtNombre.Font = new Font("Kootenay", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtNombre.Location = new Point(411, 50);
            txtNombre.MaxLength = 20;
            txtNombre.Name = "txtNombre";
            txtNombre.Size = new Size(155, 23);
            txtNombre.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(289, 86);
            label3.Name = "label3";
            label3.Size = new Size(72, 15);
            label3.TabIndex = 4;
            label3.Text = "Contraseña:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(289, 54);
            label2.Name = "label2";
            label2.Size = new Size(116, 15);
            label2.TabIndex = 3;
            label2.Text = "Nombre de usuario:";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.LoginGG;
            pictureBox1.Location = new Point(12, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(247, 216);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            lblTitulo.AutoSize = true;
            lblTitulo.Font = new Font("Candara", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblTitulo.Location = new Point(12, 20);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(451, 29);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "Gestión gastos personales (Administración)";
            // 
            // lblNombreUsuarioError
            // 
            lblNombreUsuarioError.AutoSize = true;
            lblNombreUsuarioError.BackColor = Color.White;
            lblNombreUsuarioError.Font = new Font("Candara", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblNombreUsuarioError.ForeColor = Color.Red;
            lblNombreUsuarioError.Location = new Point(589, 126);
            lblNombreUsuarioError.Name = "lblNombreUsuarioError";
            lblNombreUsuarioError.Size = new Size(14, 15);
            lblNombreUsuarioError.TabIndex = 35;
            lblNombreUsuarioError.Text = "*";
            lblNombreUsuarioError.Visible = false;
            // 
            // FormLogin
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveBorder;
            ClientSize = new Size(661, 309);
            Controls.Add(lblNombreUsuarioError);
            Controls.Add(panel1);
            Controls.Add(lblTitulo);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormLogin";
            ShowInTaskbar = false;
            Text = "FormLogin";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
