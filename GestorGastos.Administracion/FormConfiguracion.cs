using GestorGastosService = GestorGastos.App.GestorGastosService;
using GestorGastos.Administracion.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GestorGastos.Administracion
{
    public partial class FormConfiguracion : FormBase
    {
        /// <summary>
        /// These hold the id of the row being edited, and null means a new item is being created.
        /// They are set on a double-click or by the Nuevo buttons.
        /// </summary>
        int? idGastoTipoSelected;
        int? idDepartamentoSelected;
        int? idCategoriaProfesionalSelected;

        /// <summary>
        /// A single service client serves every call this form makes, for the whole life of the
        /// form.
        /// </summary>
        GestorGastosService.GestorGastosServiceClient servicioGG = new GestorGastosService.GestorGastosServiceClient();

        public FormConfiguracion()
        {
            InitializeComponent();

            // Only the designer columns are shown: a hidden id column, the description and the
            // delete button column, each bound through DataPropertyName.
            dtgGastosTipo.AutoGenerateColumns = false;
            dtgDepartamentos.AutoGenerateColumns = false;
            dtgCategorias.AutoGenerateColumns = false;
        }

        private void FormConfiguracion_Load(object sender, EventArgs e)
        {
            // Each loader catches and reports its own error, so one failing list does not stop the
            // other two from loading.
            ActualizarGestionGastosTipo();
            ActualizarGestionDepartamentos();
            ActualizarGestionCategorias();
        }

        /// <summary>
        /// Método que actualiza el datagrid de tipos de gastos
        /// </summary>
        private void ActualizarGestionGastosTipo()
        {
            try
            {
                List<GestorGastosService.GastoTipoDTO> tiposGasto = servicioGG.ObtenerGastosTipos();
                this.dtgGastosTipo.DataSource = tiposGasto;
            }
            catch (Exception ex)
            {
                MostrarError("Se ha producido un error:" + ex.Message);
            }
            // This runs whether or not the load succeeded, so the edit panel starts hidden.
            this.pnlEdicionGasto.Visible = false;
        }

        /// <summary>
        /// Metodo que captura el evento de doble click en una línea del datagrid de tipos de gasto
        /// </summary>
        private void dtgGastosTipo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives a RowIndex of -1, which is ignored.
            if (e.RowIndex >= 0)
            {
                DataGridViewRow selectedRow = this.dtgGastosTipo.Rows[e.RowIndex];
                // The hidden IdGastoTipo column is bound to the DTO id, and the unboxing cast
                // requires an int in the cell.
                idGastoTipoSelected = (int)selectedRow.Cells["IdGastoTipo"].Value;
                CargarPanelEdicionGastoTipo(idGastoTipoSelected);
            }
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de nuevo gasto tipo
        /// </summary>
        private void btnNuevoGastoTipo_Click(object sender, EventArgs e)
        {
            idGastoTipoSelected = null;
            CargarPanelEdicionGastoTipo(idGastoTipoSelected);
        }

        /// <summary>
        /// Metodo que carga el panel de edicion de un tipo de gasto
        /// </summary>
        private void CargarPanelEdicionGastoTipo(int? idGastoTipoSelected)
        {
            // The parameter hides the field of the same name. Callers have already stored the id
            // in the field.
            this.pnlEdicionGasto.Visible = true;
            lblDescripcionGastoTipoError.Visible = false;
            lblImporteError.Visible = false;
            lblImporteFestivoError.Visible = false;

            if (idGastoTipoSelected.HasValue)
            {
                try
                {
                    GestorGastosService.GastoTipoDTO gastoTipo = servicioGG.ObtenerGastoTipo(idGastoTipoSelected.Value);

                    if (gastoTipo != null)
                    {
                        // The check boxes are set before the amount boxes because their
                        // CheckedChanged handlers empty any amount box they disable. If the
                        // amounts were filled first, those handlers would wipe them.
                        txtDescripcionGastoTipo.Text = gastoTipo.DescGastoTipo;
                        // The box means "fixed" while the DTO stores "free", so the flag is
                        // inverted. A null flag counts as not free, which checks the box.
                        chkImporteFijo.Checked = !gastoTipo.IndImporteLibre.GetValueOrDefault();
                        chkImporteDiferenteFestivos.Checked = gastoTipo.IndImporteDiferenteFestivo.GetValueOrDefault();
                        chkAdjuntarFichero.Checked = gastoTipo.IndAdjuntarFichero.GetValueOrDefault();
                        // Importe and ImporteFestivo are nullable, so a missing value shows as an
                        // empty box.
                        txtImporte.Text = gastoTipo.Importe.ToString();
                        txtImporteFestivo.Text = gastoTipo.ImporteFestivo.ToString();

                        // CheckedChanged fires only when a value actually changes, and
                        // chkImporteDiferenteFestivos_CheckedChanged looks only at its own box. So
                        // the enabled states are reapplied here from both boxes. For example, a
                        // free type stored with the holiday flag on gets txtImporteFestivo enabled
                        // by that handler, and this block disables it again.
                        chkImporteDiferenteFestivos.Enabled = chkImporteFijo.Checked;
                        txtImporte.Enabled = chkImporteFijo.Checked;
                        txtImporteFestivo.Enabled = chkImporteFijo.Checked && chkImporteDiferenteFestivos.Checked;
                    }

                }
                catch (Exception ex)
                {
                    MostrarError("Se ha producido un error:" + ex.Message);
                }
            }
            else
                LimpiarPanelEdicionGastoTipo();

            // This must come after LimpiarPanelEdicionGastoTipo, which re-enables these panels.
            // While an expense type is being edited, the department and category sections stay
            // locked.
            this.pnlDepartamentos.Enabled = false;
            this.pnlCategorias.Enabled = false;
        }

        /// <summary>
        /// Metodo que limpia el panel de edición de gastos tipo
        /// </summary>
        private void LimpiarPanelEdicionGastoTipo()
        {
            this.txtDescripcionGastoTipo.Text = string.Empty;
            this.chkImporteFijo.Checked = false;
            this.chkImporteDiferenteFestivos.Checked = false;
            this.chkImporteDiferenteFestivos.Enabled = false;
            this.chkAdjuntarFichero.Checked = false;
            this.txtImporte.Text = string.Empty;
            this.txtImporteFestivo.Text = string.Empty;
            this.txtImporte.Enabled = false;
            this.txtImporteFestivo.Enabled = false;
            this.pnlDepartamentos.Enabled = true;
            this.pnlCategorias.Enabled = true;
        }

        /// <summary>
        /// Metodo que captura el evento change del checkbox de importe fijo
        /// </summary>
        private void chkImporteFijo_CheckedChanged(object sender, EventArgs e)
        {
            this.chkImporteDiferenteFestivos.Enabled = this.chkImporteFijo.Checked;
            // Unchecking the holiday box here fires its own handler, which disables and empties
            // txtImporteFestivo before the lines below run.
            if (!this.chkImporteFijo.Checked)
                this.chkImporteDiferenteFestivos.Checked = false;
            this.txtImporte.Enabled = this.chkImporteFijo.Checked;
            this.txtImporteFestivo.Enabled = this.chkImporteFijo.Checked && this.chkImporteDiferenteFestivos.Checked;
            // Disabled amount boxes are emptied so that saving sends null for them rather than a
            // leftover value.
            if (!this.txtImporte.Enabled)
                txtImporte.Text = string.Empty;
            if (!this.txtImporteFestivo.Enabled)
                txtImporteFestivo.Text = string.Empty;
        }


        /// <summary>
        /// Metodo que captura el evento change del checkbox de importe distinto en 
        /// festivo para activar o no el campo de texto del importe en festivo
        /// </summary>
        private void chkImporteDiferenteFestivos_CheckedChanged(object sender, EventArgs e)
        {
            // The user can only toggle this box while chkImporteFijo is checked, because it is
            // disabled otherwise, so its own state decides the holiday amount box.
            this.txtImporteFestivo.Enabled = this.chkImporteDiferenteFestivos.Checked;
            if (!this.txtImporteFestivo.Enabled)
                this.txtImporteFestivo.Text = string.Empty;
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de cancelar
        /// el panel de edicion de gastos tipo
        /// </summary>
        private void btnCancelarGastoTipo_Click(object sender, EventArgs e)
        {
            this.pnlEdicionGasto.Visible = false;
            LimpiarPanelEdicionGastoTipo();
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de aceptar del
        /// panel de edicion de gastos tipo
        /// </summary>
        private void btnAceptarGastoTipo_Click(object sender, EventArgs e)
        {
            GestorGastosService.GastoTipoDTO gastoTipo = new GestorGastosService.GastoTipoDTO();
            gastoTipo.DescGastoTipo = txtDescripcionGastoTipo.Text.Trim();
            // New and edited types go through the same ActualizarGastoTipo call, and a new one
            // carries id 0.
            gastoTipo.IdGastoTipo = idGastoTipoSelected.GetValueOrDefault();
            decimal importe = 0;
            // The box holds at most 7 characters (MaxLength in the designer). An empty box, which
            // is what a disabled amount box always holds, sends null.
            if (!String.IsNullOrEmpty(txtImporte.Text))
            {
                // "12.50" becomes "12,50", which parses as 12.50 under the Spanish culture,
                // whatever the machine's culture is.
                string value = txtImporte.Text.Replace('.', ',');
                value = String.Format("{0:0.00}", value);
                // When parsing fails, Importe is not assigned here.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("es-ES"), out importe))
                    gastoTipo.Importe = importe;
            }
            else
                gastoTipo.Importe = null;

            if (!String.IsNullOrEmpty(txtImporteFestivo.Text))
            {
                string value = txtImporteFestivo.Text.Replace('.', ',');
                value = String.Format("{0:0.00}", value);

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, new System.Globalization.CultureInfo("es-ES"), out importe))
                    gastoTipo.ImporteFestivo = importe;
            }
            else
                gastoTipo.ImporteFestivo = null;

            gastoTipo.IndAdjuntarFichero = chkAdjuntarFichero.Checked;
            gastoTipo.IndImporteDiferenteFestivo = chkImporteDiferenteFestivos.Checked;
            // This is the inverse of the mapping in CargarPanelEdicionGastoTipo: a checked "fixed"
            // box is stored as not free.
            gastoTipo.IndImporteLibre = !chkImporteFijo.Checked;

            if (ValidarDatosGastoTipo(gastoTipo))
            {
                try
                {
                    servicioGG.ActualizarGastoTipo(gastoTipo);
                    // Reloading also hides the edit panel, so the panel closes only after a
                    // successful save. On a service error it stays open with the entered data.
                    ActualizarGestionGastosTipo();
                    this.pnlDepartamentos.Enabled = true;
                    this.pnlCategorias.Enabled = true;
                    MessageBox.Show("Tipo de gasto actualizados correctamente.", "Tipos de gasto");
                }
                catch (Exception ex)
                {
                    MostrarError("Se ha producido un error:" + ex.Message);
                }
            }
            else
            {
                MostrarInformacion("No se han informado los datos correctamente.");
            }
        }

        /// <summary>
        /// Metodo que valida los datos del tipo de gasto a grabar
        /// </summary>
        private bool ValidarDatosGastoTipo(GestorGastosService.GastoTipoDTO gastoTipo)
        {
            // Every rule is checked without returning early, so all missing fields get their red
            // mark at once. Each label is also reset, which clears marks left by a previous
            // attempt. The rules are: a description is required (it was trimmed, so blanks alone
            // fail), a fixed type needs an amount, and a type with a different holiday amount
            // needs that amount.
            bool resultado = true;
            lblDescripcionGastoTipoError.Visible = string.IsNullOrEmpty(gastoTipo.DescGastoTipo);
            if (lblDescripcionGastoTipoError.Visible)
                resultado = false;

            lblImporteError.Visible = !gastoTipo.IndImporteLibre.GetValueOrDefault() && !gastoTipo.Importe.HasValue;
            if (lblImporteError.Visible)
                resultado = false;

            lblImporteFestivoError.Visible = gastoTipo.IndImporteDiferenteFestivo.GetValueOrDefault() && !gastoTipo.ImporteFestivo.HasValue;
            if (lblImporteFestivoError.Visible)
                resultado = false;

            return resultado;
        }

        /// <summary>
        /// Metodo que captura el evento del click de una línea del datagrid de tipos de gastos
        /// </summary>
        private void dtgGastosTipo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // ColumnIndex -1 is the row header and RowIndex -1 is the column header. Only a click
            // on a data cell of the Eliminar button column starts a delete.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dtgGastosTipo.Columns[e.ColumnIndex].Name == "Eliminar")
            {
                //Eliminar
                string tipoGasto = this.dtgGastosTipo.Rows[e.RowIndex].Cells["DescGastoTipo"].Value.ToString();
                DialogResult result = MessageBox.Show("¿Desea eliminar el tipo de gasto \"" + tipoGasto + "\"?", "Eliminar", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                // Only OK deletes. Cancel, or closing the dialog, leaves the row in place.
                if (result.Equals(DialogResult.OK))
                {
                    int idGastoTipo = (int)this.dtgGastosTipo.Rows[e.RowIndex].Cells["IdGastoTipo"].Value;
                    try
                    {
                        servicioGG.EliminarGastoTipo(idGastoTipo);
                        ActualizarGestionGastosTipo();
                        MessageBox.Show("Tipo de gasto eliminado correctamente.", "Tipos de gasto");
                    }
                    catch (Exception ex)
                    {
                        MostrarError("Se ha producido un error:" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que captura el evento paint del datagrid para pintar la celda de eliminar de una forma distinta
        /// </summary>
        private void dtgGastosTipo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && this.dtgGastosTipo.Columns[e.ColumnIndex].Name == "Eliminar" && e.RowIndex >= 0)
                {
                    // The cell is painted in full first and the icon is then drawn over it.
                    // Handled stops the grid from painting the cell again on top of the icon.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    Image img = Resources.No_check;
                    // The 20x20 icon sits 3 px in from the top-left corner, so the row height and
                    // column width are set to 30 to fit it (3 + 20 = 23 px used of 30).
                    e.Graphics.DrawImage(img, e.CellBounds.Left + 3, e.CellBounds.Top + 3, 20, 20);
                    this.dtgGastosTipo.Rows[e.RowIndex].Height = 30;
                    this.dtgGastosTipo.Columns[e.ColumnIndex].Width = 30;
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Método que actualiza el datagrid de los departamentos
        /// </summary>
        private void ActualizarGestionDepartamentos()
        {
            try
            {
                List<GestorGastosService.DepartamentoDTO> departamentos = servicioGG.ObtenerDepartamentos();
                this.dtgDepartamentos.DataSource = departamentos;
            }
            catch (Exception ex)
            {
                MostrarError("Se ha producido un error:" + ex.Message);
            }
            this.pnlEdicionDepartamento.Visible = false;
        }

        /// <summary>
        /// Metodo que captura el evento de doble click en una línea del datagrid de departamentos
        /// </summary>
        private void dtgDepartamentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow selectedRow = this.dtgDepartamentos.Rows[e.RowIndex];
                idDepartamentoSelected = (int)selectedRow.Cells["IdDepartamento"].Value;
                CargarPanelEdicionDepartamento(idDepartamentoSelected);
            }
        }

        /// <summary>
        /// Metodo que carga el panel de edicion de un departamento
        /// </summary>
        private void CargarPanelEdicionDepartamento(int? idDepartamentoSelected)
        {
            this.pnlEdicionDepartamento.Visible = true;
            lblDescripcionDepartamentoError.Visible = false;

            if (idDepartamentoSelected.HasValue)
            {
                try
                {
                    GestorGastosService.DepartamentoDTO departamento = servicioGG.ObtenerDepartamento(idDepartamentoSelected.Value);

                    if (departamento != null)
                    {
                        txtDescripcionDepartamento.Text = departamento.DescDepartamento;
                    }

                }
                catch (Exception ex)
                {
                    MostrarError("Se ha producido un error:" + ex.Message);
                }
            }
            else
                LimpiarPanelEdicionDepartamento();

            // This must come after LimpiarPanelEdicionDepartamento, which re-enables these panels,
            // so that the other sections stay locked while a department is edited.
            this.pnlGastoTipo.Enabled = false;
            this.pnlCategorias.Enabled = false;
        }

        /// <summary>
        /// Metodo que limpia el panel de edición de departamento
        /// </summary>
        private void LimpiarPanelEdicionDepartamento()
        {
            this.txtDescripcionDepartamento.Text = string.Empty;
            this.pnlGastoTipo.Enabled = true;
            this.pnlCategorias.Enabled = true;
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de nuevo departamento
        /// </summary>
        private void btnNuevoDepartamento_Click(object sender, EventArgs e)
        {
            idDepartamentoSelected = null;
            CargarPanelEdicionDepartamento(idDepartamentoSelected);
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de cancelar
        /// el panel de edicion de departamento
        /// </summary>
        private void btnCancelarDepartamento_Click(object sender, EventArgs e)
        {
            this.pnlEdicionDepartamento.Visible = false;
            LimpiarPanelEdicionDepartamento();
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de aceptar del
        /// panel de edicion de departamentos
        /// </summary>
        private void btnAceptarDepartamento_Click(object sender, EventArgs e)
        {
            GestorGastosService.DepartamentoDTO departamento = new GestorGastosService.DepartamentoDTO();
            // The text is sent as typed, without trimming. Validation rejects only an empty box.
            departamento.DescDepartamento = txtDescripcionDepartamento.Text;
            // A new department is sent with id 0 through the same call used for edits.
            departamento.IdDepartamento = idDepartamentoSelected.GetValueOrDefault();

            if (ValidarDatosDepartamento(departamento))
            {
                try
                {
                    servicioGG.ActualizarDepartamento(departamento);
                    // Reloading hides the edit panel, so it closes only when the save succeeds.
                    ActualizarGestionDepartamentos();
                    this.pnlGastoTipo.Enabled = true;
                    this.pnlCategorias.Enabled = true;
                    MessageBox.Show("Departamentos actualizados correctamente.", "Departamentos");
                }
                catch (Exception ex)
                {
                    MostrarError("Se ha producido un error:" + ex.Message);
                }
            }
            else
            {
                MostrarInformacion("No se han informado los datos correctamente.");
            }
        }

        /// <summary>
        /// Metodo que valida los datos del departamento a grabar
        /// </summary>
        private bool ValidarDatosDepartamento(GestorGastosService.DepartamentoDTO departamento)
        {
            bool resultado = true;
            lblDescripcionDepartamentoError.Visible = string.IsNullOrEmpty(departamento.DescDepartamento);
            if (lblDescripcionDepartamentoError.Visible)
                resultado = false;

            return resultado;
        }

        /// <summary>
        /// Metodo que captura el evento del click de una línea del datagrid de departamentos
        /// </summary>
        private void dtgDepartamentos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This uses the same bounds checks as the expense-type grid, with EliminarDepartamento
            // as the button column name.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dtgDepartamentos.Columns[e.ColumnIndex].Name == "EliminarDepartamento")
            {
                //Eliminar
                string departamento = this.dtgDepartamentos.Rows[e.RowIndex].Cells["DescDepartamento"].Value.ToString();
                DialogResult result = MessageBox.Show("Si elimina el departamento  \"" + departamento 
                    + "\" los usuarios del mismo quedarán sin asignar. \n ¿Desea continuar?", "Eliminar", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result.Equals(DialogResult.OK))
                {
                    int idDepartamento = (int)this.dtgDepartamentos.Rows[e.RowIndex].Cells["IdDepartamento"].Value;
                    try
                    {
                        servicioGG.EliminarDepartamento(idDepartamento);
                        ActualizarGestionDepartamentos();
                        MessageBox.Show("Departamento eliminado correctamente.", "Departamentos");
                    }
                    catch (Exception ex)
                    {
                        MostrarError("Se ha producido un error:" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que captura el evento paint del datagrid para pintar la celda de eliminar de una forma distinta
        /// </summary>
        private void dtgDepartamentos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && this.dtgDepartamentos.Columns[e.ColumnIndex].Name == "EliminarDepartamento" && e.RowIndex >= 0)
                {
                    // This follows the same painting rules as dtgGastosTipo_CellPainting.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    Image img = Resources.No_check;
                    e.Graphics.DrawImage(img, e.CellBounds.Left + 3, e.CellBounds.Top + 3, 20, 20);
                    this.dtgDepartamentos.Rows[e.RowIndex].Height = 30;
                    this.dtgDepartamentos.Columns[e.ColumnIndex].Width = 30;
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Método que actualiza el datagrid de las categorias profesionales
        /// </summary>
        private void ActualizarGestionCategorias()
        {
            try
            {
                List<GestorGastosService.CategoriaProfesionalDTO> categorias = servicioGG.ObtenerCategorias();
                this.dtgCategorias.DataSource = categorias;
            }
            catch (Exception ex)
            {
                MostrarError("Se ha producido un error:" + ex.Message);
            }

            this.pnlEdicionCategoria.Visible = false;
        }

        /// <summary>
        /// Metodo que captura el evento de doble click en una línea del datagrid de categorias profesionales
        /// </summary>
        private void dtgCategorias_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                DataGridViewRow selectedRow = this.dtgCategorias.Rows[e.RowIndex];
                idCategoriaProfesionalSelected = (int)selectedRow.Cells["IdCategoriaProfesional"].Value;
                CargarPanelEdicionCategoria(idCategoriaProfesionalSelected);
            }
        }

        /// <summary>
        /// Metodo que carga el panel de edicion de una categoria profesional
        /// </summary>
        private void CargarPanelEdicionCategoria(int? idCategoriaProfesionalSelected)
        {
            this.pnlEdicionCategoria.Visible = true;
            lblDescripcionCategoriaError.Visible = false;

            if (idCategoriaProfesionalSelected.HasValue)
            {
                try
                {
                    GestorGastosService.CategoriaProfesionalDTO categoriaProfesional = servicioGG.ObtenerCategoria(idCategoriaProfesionalSelected.Value);

                    if (categoriaProfesional != null)
                    {
                        txtDescripcionCategoria.Text = categoriaProfesional.DescCategoriaProfesional;
                    }

                }
                catch (Exception ex)
                {
                    MostrarError("Se ha producido un error:" + ex.Message);
                }
            }
            else
                LimpiarPanelEdicionCategoria();

            // This must come after LimpiarPanelEdicionCategoria, which re-enables these panels.
            this.pnlGastoTipo.Enabled = false;
            this.pnlDepartamentos.Enabled = false;
        }

        /// <summary>
        /// Metodo que limpia el panel de edición de categoria profesional
        /// </summary>
        private void LimpiarPanelEdicionCategoria()
        {
            this.txtDescripcionCategoria.Text = string.Empty;
            this.pnlGastoTipo.Enabled = true;
            this.pnlDepartamentos.Enabled = true;
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de nueva categoria profesional
        /// </summary>
        private void btnNuevaCategoria_Click(object sender, EventArgs e)
        {
            idCategoriaProfesionalSelected = null;
            CargarPanelEdicionCategoria(idCategoriaProfesionalSelected);
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de cancelar
        /// el panel de edicion de categoria profesional
        /// </summary>
        private void btnCancelarCategoria_Click(object sender, EventArgs e)
        {
            this.pnlEdicionCategoria.Visible = false;
            LimpiarPanelEdicionCategoria();
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de aceptar del
        /// panel de edicion de categorias profesionales
        /// </summary>
        private void btnAceptarCategoria_Click(object sender, EventArgs e)
        {
            GestorGastosService.CategoriaProfesionalDTO categoria = new GestorGastosService.CategoriaProfesionalDTO();
            // As with departments, the text is sent untrimmed and a new category carries id 0.
            categoria.DescCategoriaProfesional = txtDescripcionCategoria.Text;
            categoria.IdCategoriaProfesional = idCategoriaProfesionalSelected.GetValueOrDefault();

            if (ValidarDatosCategoria(categoria))
            {
                try
                {
                    servicioGG.ActualizarCategoria(categoria);
                    // Reloading hides the edit panel, so it stays open after a failed save.
                    ActualizarGestionCategorias();
                    this.pnlGastoTipo.Enabled = true;
                    this.pnlDepartamentos.Enabled = true;
                    MessageBox.Show("Categorías profesionales actualizadas correctamente.", "Categorías profesionales");
                }
                catch (Exception ex)
                {
                    MostrarError("Se ha producido un error:" + ex.Message);
                }
            }
            else
            {
                MostrarInformacion("No se han informado los datos correctamente.");
            }
        }

        /// <summary>
        /// Metodo que valida los datos deL categoria a grabar
        /// </summary>
        private bool ValidarDatosCategoria(GestorGastosService.CategoriaProfesionalDTO categoria)
        {
            bool resultado = true;
            lblDescripcionCategoriaError.Visible = string.IsNullOrEmpty(categoria.DescCategoriaProfesional);
            if (lblDescripcionCategoriaError.Visible)
                resultado = false;

            return resultado;
        }

        /// <summary>
        /// Metodo que captura el evento del click de una línea del datagrid de categorias profesionales
        /// </summary>
        private void dtgCategorias_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on a data cell of the EliminarCategoria column starts a delete.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && this.dtgCategorias.Columns[e.ColumnIndex].Name == "EliminarCategoria")
            {
                //Eliminar
                string categoria = this.dtgCategorias.Rows[e.RowIndex].Cells["DescCategoriaProfesional"].Value.ToString();
                DialogResult result = MessageBox.Show("Si elimina la categoría \"" + categoria + "\" los usuarios del mismo quedarán sin asignar. \n ¿Desea continuar?",
                    "Eliminar", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result.Equals(DialogResult.OK))
                {
                    int idCategoriaProfesional = (int)this.dtgCategorias.Rows[e.RowIndex].Cells["IdCategoriaProfesional"].Value;
                    try
                    {
                        servicioGG.EliminarCategoria(idCategoriaProfesional);
                        ActualizarGestionCategorias();
                        MessageBox.Show("Categoría eliminada correctamente.", "Categorías profesionales");
                    }
                    catch (Exception ex)
                    {
                        MostrarError("Se ha producido un error:" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Metodo que captura el evento paint del datagrid para pintar la celda de eliminar de una forma distinta
        /// </summary>
        private void dtgCategorias_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && this.dtgCategorias.Columns[e.ColumnIndex].Name == "EliminarCategoria" && e.RowIndex >= 0)
                {
                    // This follows the same painting rules as dtgGastosTipo_CellPainting.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    Image img = Resources.No_check;
                    e.Graphics.DrawImage(img, e.CellBounds.Left + 3, e.CellBounds.Top + 3, 20, 20);
                    this.dtgCategorias.Rows[e.RowIndex].Height = 30;
                    this.dtgCategorias.Columns[e.ColumnIndex].Width = 30;
                    e.Handled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Metodo que captura el evento click del boton de salir
        /// </summary>
        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
