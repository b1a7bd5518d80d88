/*
 * Holds a Hoja with reference text, an optional state id, an amount, creation and supervision
 * dates, creator and supervisor ids, an IndBaja flag, a denial reason text and its set of Gasto
 * objects.
 */
namespace GestorGastos.Model
{
    using System;
    using System.Collections.Generic;

    public partial class Hoja
    {
        public Hoja()
        {
            // Starts empty, not null, so Gasto objects can be added without a null check.
            this.Gastos = new HashSet<Gasto>();
        }

        public int IdHoja { get; set; }
        public string Referencia { get; set; }
        public Nullable<int> IdHojaEstadoTipo { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<int> IdUsuarioCreador { get; set; }
        public Nullable<int> IdUsuarioSupervisor { get; set; }
        public Nullable<bool> IndBaja { get; set; }
        public Nullable<System.DateTime> FechaSupervision { get; set; }
        public string DesMotivoDenegada { get; set; }

        public virtual ICollection<Gasto> Gastos { get; set; }
        public virtual HojaEstadoTipo HojaEstadoTipo { get; set; }
        /// <summary>
        /// Both properties hold a Usuario, and these auto-properties are not tied to
        /// IdUsuarioCreador or IdUsuarioSupervisor.
        /// </summary>
        public virtual Usuario Usuario { get; set; }
        public virtual Usuario UsuarioSupervisor { get; set; }
    }
}
