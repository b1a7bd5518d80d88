/*
 * Maintains professional categories with an upsert keyed on the identifier and a soft delete. The
 * delete first detaches every user assigned to the category, saving each one through UsuarioBL,
 * and only then flags the category itself as removed.
 */
using GestorGastos.Model;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class CategoriaProfesionalBL
    {
        public static List<CategoriaProfesional> GetCategorias()
        {
            return Data.CategoriaProfesionalDL.GetCategorias();
        }

        public static CategoriaProfesional GetCategoria(int idCategoria)
        {
            return Data.CategoriaProfesionalDL.GetCategoria(idCategoria);
        }

        public static void ActualizarCategoria(CategoriaProfesional categoria)
        {
            CategoriaProfesional c = GetCategoria(categoria.IdCategoriaProfesional);
            // Cleared on every save, so saving a category that was soft-deleted makes it active
            // again.
            categoria.IndBaja = false;
            if (c == null)
            {
                Data.CategoriaProfesionalDL.AddCategoria(categoria);
            }
            else
            {
                Data.CategoriaProfesionalDL.UpdateCategoria(categoria);
            }
        }

        public static void EliminarCategoria(int idCategoria)
        {
            //Baja de los usuario asociados
            List<Usuario> usuarios = UsuarioBL.GetUsuariosByIdCategoria(idCategoria);
            foreach (Usuario usuario in usuarios)
            {
                usuario.IdCategoriaProfesional = null;
                // ActualizarUsuario also clears the user's own removal flag, so each detached user
                // is saved as active.
                UsuarioBL.ActualizarUsuario(usuario);
            }

            //Baja de la categoria
            CategoriaProfesional categoria = GetCategoria(idCategoria);
            if (categoria != null)
            {
                // The row is kept and only flagged; nothing is physically deleted here.
                categoria.IndBaja = true;
                Data.CategoriaProfesionalDL.UpdateCategoria(categoria);
            }
        }
    }
}
