/*
 * Holds a Gasto record with optional foreign ids, a date, units, unit and total amounts, raw file
 * bytes and an IndBaja flag, plus references to its GastoTipo and Hoja.
 */
namespace GestorGastos.Model
{
    using System;

    public partial class Gasto
    {
        public int IdGasto { get; set; }
        public Nullable<int> IdGastoTipo { get; set; }
        public Nullable<int> IdHoja { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<int> Unidades { get; set; }
        public Nullable<decimal> ImporteUnidad { get; set; }
        public Nullable<decimal> ImporteTotal { get; set; }
        public byte[] Fichero { get; set; }
        public Nullable<bool> IndBaja { get; set; }
        /// <summary>
        /// These are set independently of IdGastoTipo and IdHoja, and the auto-properties do not
        /// keep them in step.
        /// </summary>
        public virtual GastoTipo GastoTipo { get; set; }
        public virtual Hoja Hoja { get; set; }
    }
}
