/*
 * Holds a key, a description, an optional IndBaja flag and a set of Usuario objects.
 */
namespace GestorGastos.Model
{
    using System;
    using System.Collections.Generic;

    public partial class CategoriaProfesional
    {
        public CategoriaProfesional()
        {
            // The set starts empty rather than null, so adding users needs no null check.
            this.Usuarios = new HashSet<Usuario>();
        }

        public int IdCategoriaProfesional { get; set; }
        public string DescCategoriaProfesional { get; set; }
        public Nullable<bool> IndBaja { get; set; }

        public virtual ICollection<Usuario> Usuarios { get; set; }
    }
}
