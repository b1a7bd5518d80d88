/*
 * Holds an integer key and an optional date, FechaFestiva.
 */
namespace GestorGastos.Model
{
    using System;

    public partial class Calendario
    {
        public int IdCalendario { get; set; }
        public Nullable<System.DateTime> FechaFestiva { get; set; }
    }
}
