/*
 * Maintains departments the same way as categories. Saving inserts when no row has the identifier
 * and updates otherwise, while removal first unassigns the department from each of its users and
 * then flags the department as removed instead of deleting it.
 */
using GestorGastos.Model;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class DepartamentoBL
    {
        public static List<Departamento> GetDepartamentos()
        {
            return Data.DepartamentoDL.GetDepartamentos();
        }

        public static Departamento GetDepartamento(int idDepartamento)
        {
            return Data.DepartamentoDL.GetDepartamento(idDepartamento);
        }

        public static void ActualizarDepartamento(Departamento departamento)
        {
            Departamento d = GetDepartamento(departamento.IdDepartamento);
            // Reset before either branch, so re-saving a removed department reactivates it.
            departamento.IndBaja = false;
            if (d == null)
            {
                Data.DepartamentoDL.AddDepartamento(departamento);
            }
            else
            {
                Data.DepartamentoDL.UpdateDepartamento(departamento);
            }
        }

        public static void EliminarDepartamento(int idDepartamento)
        {
            //Baja de los usuario asociados
            List<Usuario> usuarios = UsuarioBL.GetUsuariosByIdDepartamento(idDepartamento);
            foreach (Usuario usuario in usuarios)
            {
                usuario.IdDepartamento = null;
                // Goes through the user update path, which also clears the user's removal flag and
                // throws if the user cannot be found.
                UsuarioBL.ActualizarUsuario(usuario);
            }

            //Baja del departamento
            Departamento departamento = GetDepartamento(idDepartamento);
            if (departamento != null)
            {
                departamento.IndBaja = true;
                Data.DepartamentoDL.UpdateDepartamento(departamento);
            }
        }
    }
}
