/*
 * Holds a state type with a key, a description and the set of Hoja objects linked to it, which
 * starts empty.
 */
namespace GestorGastos.Model
{
    using System.Collections.Generic;

    public partial class HojaEstadoTipo
    {
        public HojaEstadoTipo()
        {
            this.Hojas = new HashSet<Hoja>();
        }

        public int IdHojaEstadoTipo { get; set; }
        public string DescHojaEstadoTipo { get; set; }

        public virtual ICollection<Hoja> Hojas { get; set; }
    }
}
