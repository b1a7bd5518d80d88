/*
 * Describes a GastoTipo with a description, three optional flags, Importe and ImporteFestivo
 * amounts, an IndBaja flag and the set of Gasto objects that use it.
 */
namespace GestorGastos.Model
{
    using System;
    using System.Collections.Generic;

    public partial class GastoTipo
    {
        public GastoTipo()
        {
            // Starts empty, not null, so Gasto objects can be added straight away.
            this.Gastos = new HashSet<Gasto>();
        }

        public int IdGastoTipo { get; set; }
        public string DescGastoTipo { get; set; }
        public Nullable<bool> IndImporteLibre { get; set; }
        public Nullable<bool> IndImporteDiferenteFestivo { get; set; }
        public Nullable<bool> IndAdjuntarFichero { get; set; }
        public Nullable<decimal> Importe { get; set; }
        public Nullable<decimal> ImporteFestivo { get; set; }
        public Nullable<bool> IndBaja { get; set; }

        public virtual ICollection<Gasto> Gastos { get; set; }
    }
}
