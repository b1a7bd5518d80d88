namespace GestorGastos.Administracion
{
    partial class FormConfiguracion
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfiguracion));
            this.btnSalir = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlCategorias = new System.Windows.Forms.Panel();
            this.pnlEdicionCategoria = new System.Windows.Forms.Panel();
            this.lblDescripcionCategoriaError = new System.Windows.Forms.Label();
            this.txtDescripcionCategoria = new System.Windows.Forms.TextBox();
            this.btnAceptarCategoria = new System.Windows.Forms.Button();
            this.btnCancelarCategoria = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dtgCategorias = new System.Windows.Forms.DataGridView();
            this.IdCategoriaProfesional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescCategoriaProfesional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EliminarCategoria = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnNuevaCategoria = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlDepartamentos = new System.Windows.Forms.Panel();
            this.pnlEdicionDepartamento = new System.Windows.Forms.Panel();
            this.lblDescripcionDepartamentoError = new System.Windows.Forms.Label();
            this.txtDescripcionDepartamento = new System.Windows.Forms.TextBox();
            this.btnAceptarDepartamento = new System.Windows.Forms.Button();
            this.btnCancelarDepartamento = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.dtgDepartamentos = new System.Windows.Forms.DataGridView();
            this.IdDepartamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescDepartamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EliminarDepartamento = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnNuevoDepartamento = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlGastoTipo = new System.Windows.Forms.Panel();
            this.pnlEdicionGasto = new System.Windows.Forms.Panel();
            this.lblImporteFestivoError = new System.Windows.Forms.Label();
            this.lblImporteError = new System.Windows.Forms.Label();
            this.lblDescripcionGastoTipoError = new System.Windows.Forms.Label();
            this.chkAdjuntarFichero = new System.Windows.Forms.CheckBox();
            this.chkImporteDiferenteFestivos = new System.Windows.Forms.CheckBox();
            this.txtImporteFestivo = new System.Windows.Forms.TextBox();
            this.txtImporte = new System.Windows.Forms.TextBox();
            this.lblEurosFestivo = new System.Windows.Forms.Label();
            this.lblEuros = new System.Windows.Forms.Label();
            this.chkImporteFijo = new System.Windows.Forms.CheckBox();
            this.txtDescripcionGastoTipo = new System.Windows.Forms.TextBox();
            this.lblImporteFestivo = new System.Windows.Forms.Label();
            this.lblImporte = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAceptarGastoTipo = new System.Windows.Forms.Button();
            this.btnCancelarGastoTipo = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgGastosTipo = new System.Windows.Forms.DataGridView();
            this.IdGastoTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescGastoTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Eliminar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnNuevoGastoTipo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlCategorias.SuspendLayout();
            this.pnlEdicionCategoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCategorias)).BeginInit();
            this.pnlDepartamentos.SuspendLayout();
            this.pnlEdicionDepartamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDepartamentos)).BeginInit();
            this.pnlGastoTipo.SuspendLayout();
            this.pnlEdicionGasto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGastosTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSalir
            // 
            this.btnSalir.Location = new System.Drawing.Point(968, 548);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(72, 23);
            this.btnSalir.TabIndex = 21;
            this.btnSalir.Text = "Salir";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnlCategorias);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pnlDepartamentos);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.pnlGastoTipo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(13, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1027, 483);
            this.panel1.TabIndex = 6;
            // 
            // pnlCategorias
            // 
            this.pnlCategorias.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCategorias.Controls.Add(this.pnlEdicionCategoria);
            this.pnlCategorias.Controls.Add(this.dtgCategorias);
            this.pnlCategorias.Controls.Add(this.btnNuevaCategoria);
            this.pnlCategorias.Location = new System.Drawing.Point(516, 250);
            this.pnlCategorias.Name = "pnlCategorias";
            this.pnlCategorias.Size = new System.Drawing.Size(500, 221);
            this.pnlCategorias.TabIndex = 11;
            // 
            // pnlEdicionCategoria
            // 
            this.pnlEdicionCategoria.BackColor = System.Drawing.Color.White;
            this.pnlEdicionCategoria.Controls.Add(this.lblDescripcionCategoriaError);
            this.pnlEdicionCategoria.Controls.Add(this.txtDescripcionCategoria);
            this.pnlEdicionCategoria.Controls.Add(this.btnAceptarCategoria);
            this.pnlEdicionCategoria.Controls.Add(this.btnCancelarCategoria);
            this.pnlEdicionCategoria.Controls.Add(this.label6);
            this.pnlEdicionCategoria.Location = new System.Drawing.Point(7, 171);
            this.pnlEdicionCategoria.Name = "pnlEdicionCategoria";
            this.pnlEdicionCategoria.Size = new System.Drawing.Size(483, 42);
            this.pnlEdicionCategoria.TabIndex = 7;
            // 
            // lblDescripcionCategoriaError
            // 
            this.lblDescripcionCategoriaError.AutoSize = true;
            this.lblDescripcionCategoriaError.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionCategoriaError.ForeColor = System.Drawing.Color.Red;
            this.lblDescripcionCategoriaError.Location = new System.Drawing.Point(310, 13);
            this.lblDescripcionCategoriaError.Name = "lblDescripcionCategoriaError";
            this.lblDescripcionCategoriaError.Size = new System.Drawing.Size(14, 15);
            this.lblDescripcionCategoriaError.TabIndex = 27;
            this.lblDescripcionCategoriaError.Text = "*";
            // 
            // txtDescripcionCategoria
            // 
            this.txtDescripcionCategoria.Font = new System.Drawing.Font("Kootenay", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionCategoria.Location = new System.Drawing.Point(91, 9);
            this.txtDescripcionCategoria.MaxLength = 50;
            this.txtDescripcionCategoria.Name = "txtDescripcionCategoria";
            this.txtDescripcionCategoria.Size = new System.Drawing.Size(219, 23);
            this.txtDescripcionCategoria.TabIndex = 18;
            // 
            // btnAceptarCategoria
            // 
            this.btnAceptarCategoria.Location = new System.Drawing.Point(326, 9);
            this.btnAceptarCategoria.Name = "btnAceptarCategoria";
            this.btnAceptarCategoria.Size = new System.Drawing.Size(72, 23);
            this.btnAceptarCategoria.TabIndex = 19;
            this.btnAceptarCategoria.Text = "Aceptar";
            this.btnAceptarCategoria.UseVisualStyleBackColor = true;
            this.btnAceptarCategoria.Click += new System.EventHandler(this.btnAceptarCategoria_Click);
            // 
            // btnCancelarCategoria
            // 
            this.btnCancelarCategoria.Location = new System.Drawing.Point(407, 9);
            this.btnCancelarCategoria.Name = "btnCancelarCategoria";
            this.btnCancelarCategoria.Size = new System.Drawing.Size(72, 23);
            this.btnCancelarCategoria.TabIndex = 20;
            this.btnCancelarCategoria.Text = "Cancelar";
            this.btnCancelarCategoria.UseVisualStyleBackColor = true;
            this.btnCancelarCategoria.Click += new System.EventHandler(this.btnCancelarCategoria_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(11, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Descripción:";
            // 
            // dtgCategorias
            // 
            this.dtgCategorias.AllowUserToAddRows = false;
            this.dtgCategorias.AllowUserToDeleteRows = false;
            this.dtgCategorias.AllowUserToResizeColumns = false;
            this.dtgCategorias.AllowUserToResizeRows = false;
            this.dtgCategorias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCategorias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCategoriaProfesional,
            this.DescCategoriaProfesional,
            this.EliminarCategoria});
            this.dtgCategorias.Location = new System.Drawing.Point(7, 8);
            this.dtgCategorias.Name = "dtgCategorias";
            this.dtgCategorias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCategorias.Size = new System.Drawing.Size(483, 157);
            this.dtgCategorias.TabIndex = 5;
            this.dtgCategorias.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCategorias_CellClick);
            this.dtgCategorias.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCategorias_CellDoubleClick);
            this.dtgCategorias.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgCategorias_CellPainting);
            // 
            // IdCategoriaProfesional
            // 
            this.IdCategoriaProfesional.DataPropertyName = "IdCategoriaProfesional";
            this.IdCategoriaProfesional.HeaderText = "IdCategoriaProfesional";
            this.IdCategoriaProfesional.Name = "IdCategoriaProfesional";
            this.IdCategoriaProfesional.Visible = false;
            // 
            // DescCategoriaProfesional
            // 
            this.DescCategoriaProfesional.DataPropertyName = "DescCategoriaProfesional";
            this.DescCategoriaProfesional.HeaderText = "Categoría profesional";
            this.DescCategoriaProfesional.Name = "DescCategoriaProfesional";
            this.DescCategoriaProfesional.ReadOnly = true;
            this.DescCategoriaProfesional.Width = 380;
            // 
            // EliminarCategoria
            // 
            this.EliminarCategoria.HeaderText = "";
            this.EliminarCategoria.Name = "EliminarCategoria";
            // 
            // btnNuevaCategoria
            // 
            this.btnNuevaCategoria.Location = new System.Drawing.Point(415, 171);
            this.btnNuevaCategoria.Name = "btnNuevaCategoria";
            this.btnNuevaCategoria.Size = new System.Drawing.Size(75, 23);
            this.btnNuevaCategoria.TabIndex = 6;
            this.btnNuevaCategoria.Text = "Nuevo";
            this.btnNuevaCategoria.UseVisualStyleBackColor = true;
            this.btnNuevaCategoria.Click += new System.EventHandler(this.btnNuevaCategoria_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(512, 228);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(272, 19);
            this.label7.TabIndex = 10;
            this.label7.Text = "Gestión de las categorías profesionales";
            // 
            // pnlDepartamentos
            // 
            this.pnlDepartamentos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDepartamentos.Controls.Add(this.pnlEdicionDepartamento);
            this.pnlDepartamentos.Controls.Add(this.dtgDepartamentos);
            this.pnlDepartamentos.Controls.Add(this.btnNuevoDepartamento);
            this.pnlDepartamentos.Location = new System.Drawing.Point(7, 250);
            this.pnlDepartamentos.Name = "pnlDepartamentos";
            this.pnlDepartamentos.Size = new System.Drawing.Size(500, 221);
            this.pnlDepartamentos.TabIndex = 9;
            // 
            // pnlEdicionDepartamento
            // 
            this.pnlEdicionDepartamento.BackColor = System.Drawing.Color.White;
            this.pnlEdicionDepartamento.Controls.Add(this.lblDescripcionDepartamentoError);
            this.pnlEdicionDepartamento.Controls.Add(this.txtDescripcionDepartamento);
            this.pnlEdicionDepartamento.Controls.Add(this.btnAceptarDepartamento);
            this.pnlEdicionDepartamento.Controls.Add(this.btnCancelarDepartamento);
            this.pnlEdicionDepartamento.Controls.Add(this.label13);
            this.pnlEdicionDepartamento.Location = new System.Drawing.Point(7, 171);
            this.pnlEdicionDepartamento.Name = "pnlEdicionDepartamento";
            this.pnlEdicionDepartamento.Size = new System.Drawing.Size(483, 42);
            this.pnlEdicionDepartamento.TabIndex = 7;
            // 
            // lblDescripcionDepartamentoError
            // 
            this.lblDescripcionDepartamentoError.AutoSize = true;
            this.lblDescripcionDepartamentoError.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionDepartamentoError.ForeColor = System.Drawing.Color.Red;
            this.lblDescripcionDepartamentoError.Location = new System.Drawing.Point(310, 13);
            this.lblDescripcionDepartamentoError.Name = "lblDescripcionDepartamentoError";
            this.lblDescripcionDepartamentoError.Size = new System.Drawing.Size(14, 15);
            this.lblDescripcionDepartamentoError.TabIndex = 26;
            this.lblDescripcionDepartamentoError.Text = "*";
            // 
            // txtDescripcionDepartamento
            // 
            this.txtDescripcionDepartamento.Font = new System.Drawing.Font("Kootenay", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionDepartamento.Location = new System.Drawing.Point(91, 9);
            this.txtDescripcionDepartamento.MaxLength = 50;
            this.txtDescripcionDepartamento.Name = "txtDescripcionDepartamento";
            this.txtDescripcionDepartamento.Size = new System.Drawing.Size(218, 23);
            this.txtDescripcionDepartamento.TabIndex = 15;
            // 
            // btnAceptarDepartamento
            // 
            this.btnAceptarDepartamento.Location = new System.Drawing.Point(326, 9);
            this.btnAceptarDepartamento.Name = "btnAceptarDepartamento";
            this.btnAceptarDepartamento.Size = new System.Drawing.Size(72, 23);
            this.btnAceptarDepartamento.TabIndex = 16;
            this.btnAceptarDepartamento.Text = "Aceptar";
            this.btnAceptarDepartamento.UseVisualStyleBackColor = true;
            this.btnAceptarDepartamento.Click += new System.EventHandler(this.btnAceptarDepartamento_Click);
            // 
            // btnCancelarDepartamento
            // 
            this.btnCancelarDepartamento.Location = new System.Drawing.Point(407, 9);
            this.btnCancelarDepartamento.Name = "btnCancelarDepartamento";
            this.btnCancelarDepartamento.Size = new System.Drawing.Size(72, 23);
            this.btnCancelarDepartamento.TabIndex = 17;
            this.btnCancelarDepartamento.Text = "Cancelar";
            this.btnCancelarDepartamento.UseVisualStyleBackColor = true;
            this.btnCancelarDepartamento.Click += new System.EventHandler(this.btnCancelarDepartamento_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(11, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = "Descripción:";
            // 
            // dtgDepartamentos
            // 
            this.dtgDepartamentos.AllowUserToAddRows = false;
            this.dtgDepartamentos.AllowUserToDeleteRows = false;
            this.dtgDepartamentos.AllowUserToResizeColumns = false;
            this.dtgDepartamentos.AllowUserToResizeRows = false;
            this.dtgDepartamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDepartamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdDepartamento,
            this.DescDepartamento,
            this.EliminarDepartamento});
            this.dtgDepartamentos.Location = new System.Drawing.Point(7, 8);
            this.dtgDepartamentos.Name = "dtgDepartamentos";
            this.dtgDepartamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgDepartamentos.Size = new System.Drawing.Size(483, 157);
            this.dtgDepartamentos.TabIndex = 3;
            this.dtgDepartamentos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDepartamentos_CellClick);
            this.dtgDepartamentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDepartamentos_CellDoubleClick);
            this.dtgDepartamentos.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgDepartamentos_CellPainting);
            // 
            // IdDepartamento
            // 
            this.IdDepartamento.DataPropertyName = "IdDepartamento";
            this.IdDepartamento.HeaderText = "IdDepartamento";
            this.IdDepartamento.Name = "IdDepartamento";
            this.IdDepartamento.Visible = false;
            // 
            // DescDepartamento
            // 
            this.DescDepartamento.DataPropertyName = "DescDepartamento";
            this.DescDepartamento.HeaderText = "Departamento";
            this.DescDepartamento.Name = "DescDepartamento";
            this.DescDepartamento.ReadOnly = true;
            this.DescDepartamento.Width = 380;
            // 
            // EliminarDepartamento
            // 
            this.EliminarDepartamento.HeaderText = "";
            this.EliminarDepartamento.Name = "EliminarDepartamento";
            // 
            // btnNuevoDepartamento
            // 
            this.btnNuevoDepartamento.Location = new System.Drawing.Point(415, 171);
            this.btnNuevoDepartamento.Name = "btnNuevoDepartamento";
            this.btnNuevoDepartamento.Size = new System.Drawing.Size(75, 23);
            this.btnNuevoDepartamento.TabIndex = 4;
            this.btnNuevoDepartamento.Text = "Nuevo";
            this.btnNuevoDepartamento.UseVisualStyleBackColor = true;
            this.btnNuevoDepartamento.Click += new System.EventHandler(this.btnNuevoDepartamento_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(0, 228);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(213, 19);
            this.label14.TabIndex = 8;
            this.label14.Text = "Gestión de los departamentos";
            // 
            // pnlGastoTipo
            // 
            this.pnlGastoTipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGastoTipo.Controls.Add(this.pnlEdicionGasto);
            this.pnlGastoTipo.Controls.Add(this.dtgGastosTipo);
            this.pnlGastoTipo.Controls.Add(this.btnNuevoGastoTipo);
            this.pnlGastoTipo.Location = new System.Drawing.Point(7, 22);
            this.pnlGastoTipo.Name = "pnlGastoTipo";
            this.pnlGastoTipo.Size = new System.Drawing.Size(1009, 202);
            this.pnlGastoTipo.TabIndex = 7;
            // 
            // pnlEdicionGasto
            // 
            this.pnlEdicionGasto.BackColor = System.Drawing.Color.White;
            this.pnlEdicionGasto.Controls.Add(this.lblImporteFestivoError);
            this.pnlEdicionGasto.Controls.Add(this.lblImporteError);
            this.pnlEdicionGasto.Controls.Add(this.lblDescripcionGastoTipoError);
            this.pnlEdicionGasto.Controls.Add(this.chkAdjuntarFichero);
            this.pnlEdicionGasto.Controls.Add(this.chkImporteDiferenteFestivos);
            this.pnlEdicionGasto.Controls.Add(this.txtImporteFestivo);
            this.pnlEdicionGasto.Controls.Add(this.txtImporte);
            this.pnlEdicionGasto.Controls.Add(this.lblEurosFestivo);
            this.pnlEdicionGasto.Controls.Add(this.lblEuros);
            this.pnlEdicionGasto.Controls.Add(this.chkImporteFijo);
            this.pnlEdicionGasto.Controls.Add(this.txtDescripcionGastoTipo);
            this.pnlEdicionGasto.Controls.Add(this.lblImporteFestivo);
            this.pnlEdicionGasto.Controls.Add(this.lblImporte);
            this.pnlEdicionGasto.Controls.Add(this.label5);
            this.pnlEdicionGasto.Controls.Add(this.label4);
            this.pnlEdicionGasto.Controls.Add(this.label3);
            this.pnlEdicionGasto.Controls.Add(this.btnAceptarGastoTipo);
            this.pnlEdicionGasto.Controls.Add(this.btnCancelarGastoTipo);
            this.pnlEdicionGasto.Controls.Add(this.label1);
            this.pnlEdicionGasto.Location = new System.Drawing.Point(508, 8);
            this.pnlEdicionGasto.Name = "pnlEdicionGasto";
            this.pnlEdicionGasto.Size = new System.Drawing.Size(480, 157);
            this.pnlEdicionGasto.TabIndex = 7;
            // 
            // lblImporteFestivoError
            // 
            this.lblImporteFestivoError.AutoSize = true;
            this.lblImporteFestivoError.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteFestivoError.ForeColor = System.Drawing.Color.Red;
            this.lblImporteFestivoError.Location = new System.Drawing.Point(391, 92);
            this.lblImporteFestivoError.Name = "lblImporteFestivoError";
            this.lblImporteFestivoError.Size = new System.Drawing.Size(14, 15);
            this.lblImporteFestivoError.TabIndex = 25;
            this.lblImporteFestivoError.Text = "*";
            // 
            // lblImporteError
            // 
            this.lblImporteError.AutoSize = true;
            this.lblImporteError.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteError.ForeColor = System.Drawing.Color.Red;
            this.lblImporteError.Location = new System.Drawing.Point(165, 92);
            this.lblImporteError.Name = "lblImporteError";
            this.lblImporteError.Size = new System.Drawing.Size(14, 15);
            this.lblImporteError.TabIndex = 24;
            this.lblImporteError.Text = "*";
            // 
            // lblDescripcionGastoTipoError
            // 
            this.lblDescripcionGastoTipoError.AutoSize = true;
            this.lblDescripcionGastoTipoError.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcionGastoTipoError.ForeColor = System.Drawing.Color.Red;
            this.lblDescripcionGastoTipoError.Location = new System.Drawing.Point(351, 13);
            this.lblDescripcionGastoTipoError.Name = "lblDescripcionGastoTipoError";
            this.lblDescripcionGastoTipoError.Size = new System.Drawing.Size(14, 15);
            this.lblDescripcionGastoTipoError.TabIndex = 23;
            this.lblDescripcionGastoTipoError.Text = "*";
            // 
            // chkAdjuntarFichero
            // 
            this.chkAdjuntarFichero.AutoSize = true;
            this.chkAdjuntarFichero.Location = new System.Drawing.Point(291, 73);
            this.chkAdjuntarFichero.Name = "chkAdjuntarFichero";
            this.chkAdjuntarFichero.Size = new System.Drawing.Size(15, 14);
            this.chkAdjuntarFichero.TabIndex = 10;
            this.chkAdjuntarFichero.UseVisualStyleBackColor = true;
            // 
            // chkImporteDiferenteFestivos
            // 
            this.chkImporteDiferenteFestivos.AutoSize = true;
            this.chkImporteDiferenteFestivos.Location = new System.Drawing.Point(241, 55);
            this.chkImporteDiferenteFestivos.Name = "chkImporteDiferenteFestivos";
            this.chkImporteDiferenteFestivos.Size = new System.Drawing.Size(15, 14);
            this.chkImporteDiferenteFestivos.TabIndex = 9;
            this.chkImporteDiferenteFestivos.UseVisualStyleBackColor = true;
            this.chkImporteDiferenteFestivos.CheckedChanged += new System.EventHandler(this.chkImporteDiferenteFestivos_CheckedChanged);
            // 
            // txtImporteFestivo
            // 
            this.txtImporteFestivo.Font = new System.Drawing.Font("Kootenay", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporteFestivo.Location = new System.Drawing.Point(312, 88);
            this.txtImporteFestivo.MaxLength = 7;
            this.txtImporteFestivo.Name = "txtImporteFestivo";
            this.txtImporteFestivo.Size = new System.Drawing.Size(64, 23);
            this.txtImporteFestivo.TabIndex = 12;
            // 
            // txtImporte
            // 
            this.txtImporte.Font = new System.Drawing.Font("Kootenay", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImporte.Location = new System.Drawing.Point(73, 88);
            this.txtImporte.MaxLength = 7;
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(76, 23);
            this.txtImporte.TabIndex = 11;
            // 
            // lblEurosFestivo
            // 
            this.lblEurosFestivo.AutoSize = true;
            this.lblEurosFestivo.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEurosFestivo.Location = new System.Drawing.Point(379, 92);
            this.lblEurosFestivo.Name = "lblEurosFestivo";
            this.lblEurosFestivo.Size = new System.Drawing.Size(13, 15);
            this.lblEurosFestivo.TabIndex = 18;
            this.lblEurosFestivo.Text = "€";
            // 
            // lblEuros
            // 
            this.lblEuros.AutoSize = true;
            this.lblEuros.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEuros.Location = new System.Drawing.Point(153, 92);
            this.lblEuros.Name = "lblEuros";
            this.lblEuros.Size = new System.Drawing.Size(13, 15);
            this.lblEuros.TabIndex = 17;
            this.lblEuros.Text = "€";
            // 
            // chkImporteFijo
            // 
            this.chkImporteFijo.AutoSize = true;
            this.chkImporteFijo.Location = new System.Drawing.Point(222, 36);
            this.chkImporteFijo.Name = "chkImporteFijo";
            this.chkImporteFijo.Size = new System.Drawing.Size(15, 14);
            this.chkImporteFijo.TabIndex = 8;
            this.chkImporteFijo.UseVisualStyleBackColor = true;
            this.chkImporteFijo.CheckedChanged += new System.EventHandler(this.chkImporteFijo_CheckedChanged);
            // 
            // txtDescripcionGastoTipo
            // 
            this.txtDescripcionGastoTipo.Font = new System.Drawing.Font("Kootenay", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescripcionGastoTipo.Location = new System.Drawing.Point(91, 9);
            this.txtDescripcionGastoTipo.MaxLength = 50;
            this.txtDescripcionGastoTipo.Name = "txtDescripcionGastoTipo";
            this.txtDescripcionGastoTipo.Size = new System.Drawing.Size(254, 23);
            this.txtDescripcionGastoTipo.TabIndex = 7;
            // 
            // lblImporteFestivo
            // 
            this.lblImporteFestivo.AutoSize = true;
            this.lblImporteFestivo.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporteFestivo.Location = new System.Drawing.Point(193, 92);
            this.lblImporteFestivo.Name = "lblImporteFestivo";
            this.lblImporteFestivo.Size = new System.Drawing.Size(113, 15);
            this.lblImporteFestivo.TabIndex = 14;
            this.lblImporteFestivo.Text = "Importe en festivo:";
            // 
            // lblImporte
            // 
            this.lblImporte.AutoSize = true;
            this.lblImporte.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImporte.Location = new System.Drawing.Point(11, 92);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(56, 15);
            this.lblImporte.TabIndex = 13;
            this.lblImporte.Text = "Importe:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(274, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Hay que adjuntar un fichero como comprobante:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(224, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "El importe es diferente en días festivos:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(205, 15);
            this.label3.TabIndex = 10;
            this.label3.Text = "Es un importe fijado por la empresa:";
            // 
            // btnAceptarGastoTipo
            // 
            this.btnAceptarGastoTipo.Location = new System.Drawing.Point(313, 123);
            this.btnAceptarGastoTipo.Name = "btnAceptarGastoTipo";
            this.btnAceptarGastoTipo.Size = new System.Drawing.Size(72, 23);
            this.btnAceptarGastoTipo.TabIndex = 13;
            this.btnAceptarGastoTipo.Text = "Aceptar";
            this.btnAceptarGastoTipo.UseVisualStyleBackColor = true;
            this.btnAceptarGastoTipo.Click += new System.EventHandler(this.btnAceptarGastoTipo_Click);
            // 
            // btnCancelarGastoTipo
            // 
            this.btnCancelarGastoTipo.Location = new System.Drawing.Point(394, 123);
            this.btnCancelarGastoTipo.Name = "btnCancelarGastoTipo";
            this.btnCancelarGastoTipo.Size = new System.Drawing.Size(72, 23);
            this.btnCancelarGastoTipo.TabIndex = 14;
            this.btnCancelarGastoTipo.Text = "Cancelar";
            this.btnCancelarGastoTipo.UseVisualStyleBackColor = true;
            this.btnCancelarGastoTipo.Click += new System.EventHandler(this.btnCancelarGastoTipo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Descripción:";
            // 
            // dtgGastosTipo
            // 
            this.dtgGastosTipo.AllowUserToAddRows = false;
            this.dtgGastosTipo.AllowUserToDeleteRows = false;
            this.dtgGastosTipo.AllowUserToResizeColumns = false;
            this.dtgGastosTipo.AllowUserToResizeRows = false;
            this.dtgGastosTipo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgGastosTipo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdGastoTipo,
            this.DescGastoTipo,
            this.Eliminar});
            this.dtgGastosTipo.Location = new System.Drawing.Point(10, 8);
            this.dtgGastosTipo.Name = "dtgGastosTipo";
            this.dtgGastosTipo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgGastosTipo.Size = new System.Drawing.Size(483, 157);
            this.dtgGastosTipo.TabIndex = 1;
            this.dtgGastosTipo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgGastosTipo_CellClick);
            this.dtgGastosTipo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgGastosTipo_CellDoubleClick);
            this.dtgGastosTipo.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgGastosTipo_CellPainting);
            // 
            // IdGastoTipo
            // 
            this.IdGastoTipo.DataPropertyName = "IdGastoTipo";
            this.IdGastoTipo.HeaderText = "IdGastoTipo";
            this.IdGastoTipo.Name = "IdGastoTipo";
            this.IdGastoTipo.Visible = false;
            // 
            // DescGastoTipo
            // 
            this.DescGastoTipo.DataPropertyName = "DescGastoTipo";
            this.DescGastoTipo.HeaderText = "Tipo de gasto";
            this.DescGastoTipo.Name = "DescGastoTipo";
            this.DescGastoTipo.ReadOnly = true;
            this.DescGastoTipo.Width = 380;
            // 
            // Eliminar
            // 
            this.Eliminar.HeaderText = "";
            this.Eliminar.Name = "Eliminar";
            // 
            // btnNuevoGastoTipo
            // 
            this.btnNuevoGastoTipo.Location = new System.Drawing.Point(418, 171);
            this.btnNuevoGastoTipo.Name = "btnNuevoGastoTipo";
            this.btnNuevoGastoTipo.Size = new System.Drawing.Size(75, 23);
            this.btnNuevoGastoTipo.TabIndex = 2;
            this.btnNuevoGastoTipo.Text = "Nuevo";
            this.btnNuevoGastoTipo.UseVisualStyleBackColor = true;
            this.btnNuevoGastoTipo.Click += new System.EventHandler(this.btnNuevoGastoTipo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(187, 19);
            this.label2.TabIndex = 3;
            this.label2.Text = "Gestión de tipos de gastos";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GestorGastos.Administracion.Properties.Resources.configuracion_m;
            this.pictureBox1.Location = new System.Drawing.Point(13, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Candara", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(67, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(313, 29);
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "Configuración de la aplicación";
            // 
            // FormConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 583);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTitulo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormConfiguracion";
            this.Text = "Configuración de la aplicación";
            this.Load += new System.EventHandler(this.FormConfiguracion_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlCategorias.ResumeLayout(false);
            this.pnlEdicionCategoria.ResumeLayout(false);
            this.pnlEdicionCategoria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCategorias)).EndInit();
            this.pnlDepartamentos.ResumeLayout(false);
            this.pnlEdicionDepartamento.ResumeLayout(false);
            this.pnlEdicionDepartamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDepartamentos)).EndInit();
            this.pnlGastoTipo.ResumeLayout(false);
            this.pnlEdicionGasto.ResumeLayout(false);
            this.pnlEdicionGasto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGastosTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNuevoGastoTipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnlGastoTipo;
        private System.Windows.Forms.DataGridView dtgGastosTipo;
        private System.Windows.Forms.Panel pnlEdicionGasto;
        private System.Windows.Forms.Button btnAceptarGastoTipo;
        private System.Windows.Forms.Button btnCancelarGastoTipo;
        private System.Windows.Forms.CheckBox chkAdjuntarFichero;
        private System.Windows.Forms.CheckBox chkImporteDiferenteFestivos;
        private System.Windows.Forms.TextBox txtImporteFestivo;
        private System.Windows.Forms.TextBox txtImporte;
        private System.Windows.Forms.Label lblEurosFestivo;
        private System.Windows.Forms.Label lblEuros;
        private System.Windows.Forms.CheckBox chkImporteFijo;
        private System.Windows.Forms.TextBox txtDescripcionGastoTipo;
        private System.Windows.Forms.Label lblImporteFestivo;
        private System.Windows.Forms.Label lblImporte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlDepartamentos;
        private System.Windows.Forms.Panel pnlEdicionDepartamento;
        private System.Windows.Forms.TextBox txtDescripcionDepartamento;
        private System.Windows.Forms.Button btnAceptarDepartamento;
        private System.Windows.Forms.Button btnCancelarDepartamento;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView dtgDepartamentos;
        private System.Windows.Forms.Button btnNuevoDepartamento;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Panel pnlCategorias;
        private System.Windows.Forms.Panel pnlEdicionCategoria;
        private System.Windows.Forms.TextBox txtDescripcionCategoria;
        private System.Windows.Forms.Button btnAceptarCategoria;
        private System.Windows.Forms.Button btnCancelarCategoria;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dtgCategorias;
        private System.Windows.Forms.Button btnNuevaCategoria;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblImporteFestivoError;
        private System.Windows.Forms.Label lblImporteError;
        private System.Windows.Forms.Label lblDescripcionGastoTipoError;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdGastoTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescGastoTipo;
        private System.Windows.Forms.DataGridViewButtonColumn Eliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCategoriaProfesional;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescCategoriaProfesional;
        private System.Windows.Forms.DataGridViewButtonColumn EliminarCategoria;
        private System.Windows.Forms.Label lblDescripcionDepartamentoError;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdDepartamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescDepartamento;
        private System.Windows.Forms.DataGridViewButtonColumn EliminarDepartamento;
        private System.Windows.Forms.Label lblDescripcionCategoriaError;
    }
}
