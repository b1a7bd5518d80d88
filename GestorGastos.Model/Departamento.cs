/*
 * Has the same shape as CategoriaProfesional: a key, a description, an optional IndBaja flag and a
 * Usuario set.
 */
namespace GestorGastos.Model
{
    using System;
    using System.Collections.Generic;

    public partial class Departamento
    {
        public Departamento()
        {
            // Starts empty, not null, so callers can add users at once.
            this.Usuarios = new HashSet<Usuario>();
        }

        public int IdDepartamento { get; set; }
        public string DescDepartamento { get; set; }
        public Nullable<bool> IndBaja { get; set; }

        public virtual ICollection<Usuario> Usuarios { get; set; }
    }
}
