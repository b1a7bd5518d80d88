/*
 * Model entity for a user: scalar columns, foreign-key ids, and virtual navigation properties to
 * role, department, category and supervisor, plus the inverse set of supervised users.
 */
namespace GestorGastos.Model
{
    using System;
    using System.Collections.Generic;

    public partial class Usuario
    {
        public Usuario()
        {
            // The set starts empty, so callers can add to it or enumerate it without a null check.
            this.UsuariosSupervisados = new HashSet<Usuario>();
        }

        public int IdUsuario { get; set; }
        public string Nombre { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string NombreCompleto { get; set; }
        public string NIF { get; set; }
        public string Email { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public Nullable<int> IdRol { get; set; }
        public Nullable<int> IdDepartamento { get; set; }
        public Nullable<int> IdCategoriaProfesional { get; set; }
        public Nullable<bool> IndBaja { get; set; }

        /// <summary>
        /// Being virtual, these can be loaded by EF proxies on first access when lazy loading is
        /// on; the Id properties above hold the same keys.
        /// </summary>
        public virtual Rol Rol { get; set; }
        public virtual Departamento Departamento { get; set; }
        public virtual CategoriaProfesional CategoriaProfesional { get; set; }
        public virtual Usuario UsuarioSupervisor { get; set; }
        public virtual ICollection<Usuario> UsuariosSupervisados { get; set; }
    }
}
