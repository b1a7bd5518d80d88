/*
 * Extends Model.Usuario with fields that GGMapeo.MapearUsuario derives: looked-up descriptions,
 * the supervisor's id and name, and Estado set to "Baja" or "Activo".
 */
namespace GestorGastosWCFServiceLibrary
{
    public class UsuarioDTO:GestorGastos.Model.Usuario
    {
        public string DescCategoriaProfesional { get; set; }

        public string DescDepartamento { get; set; }

        public string DescRol { get; set; }

        public string Estado { get; set; }

        public int? IdUsuarioSupervisor { get; set; }

        public string NombreUsuarioSupervisor { get; set; }

    }
}
