/*
 * Holds a Rol key, a description and the set of Usuario objects linked to it, which starts empty.
 */
namespace GestorGastos.Model
{
    using System.Collections.Generic;

    public partial class Rol
    {
        public Rol()
        {
            this.Usuarios = new HashSet<Usuario>();
        }

        public int IdRol { get; set; }
        public string DescRol { get; set; }

        public virtual ICollection<Usuario> Usuarios { get; set; }
    }
}
