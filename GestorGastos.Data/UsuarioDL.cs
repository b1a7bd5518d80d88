/*
 * Reads and writes user records through the Entity Framework context, with filters by tax id,
 * name, role, department, category, username and password. Every method opens its own context and
 * disposes it before returning, so returned entities are detached. The supervisor relation is
 * handled in two ways. Adding a user links the supervisor entity inside the same context. Updating
 * writes the link through stored procedures and then saves the user's own columns. Deletion is
 * logical: the user is flagged through IndBaja and kept in the table.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Data.Entity;

namespace GestorGastos.Data
{
    public class UsuarioDL
    {

        /// <summary>
        /// Matches either condition, so a user whose NIF matches is returned even when the name
        /// does not, and vice versa; results are sorted by full name.
        /// </summary>
        public static List<Usuario> GetUsuariosByNifNombre(string NIF, string nombre) {
            using (var bd = new GestorGastosBDEntities())
                return bd.Usuarios.Where(u => u.NIF == NIF || u.NombreCompleto.Contains(nombre)).OrderBy(u => u.NombreCompleto).ToList();
        }


        public static List<Usuario> GetUsuariosByNif(string NIF)
        {
            using (var bd = new GestorGastosBDEntities())
                return bd.Usuarios.Where(u => u.NIF == NIF).OrderBy(u => u.NombreCompleto).ToList();
        }


        public static List<Usuario> GetUsuariosByNombre(string nombre)
        {
            using (var bd = new GestorGastosBDEntities())
                return bd.Usuarios.Where(u => u.NombreCompleto.Contains(nombre)).OrderBy(u => u.NombreCompleto).ToList();
        }

        /// <summary>
        /// Runs a count and then a separate fetch, so two queries hit the database; returns null
        /// when no row has the id.
        /// </summary>
        public static Usuario GetUsuario(int idUsuario) {
            using (var bd = new GestorGastosBDEntities()) {
                IQueryable<Usuario> query = bd.Usuarios.Where(u => u.IdUsuario == idUsuario);
                if (query.Count() > 0)
                    return query.First();
                else
                    return null;
            }
        }


        /// <summary>
        /// Reads the supervisor navigation while the context is still open, so the related user can
        /// be loaded before disposal.
        /// </summary>
        public static Usuario GetUsuarioSupervisor(int idUsuario)
        {
            using (var bd = new GestorGastosBDEntities())
            {
                IQueryable<Usuario> query = bd.Usuarios.Where(u => u.IdUsuario == idUsuario);
                if (query.Count() > 0)
                    return query.First().UsuarioSupervisor;
                else
                    return null;
            }
        }

        /// <summary>
        /// Only users whose IdRol equals the SUPERVISOR enum value are selected, ordered by full
        /// name.
        /// </summary>
        public static List<Usuario> GetUsuariosSupervisores() {
            using (var bd = new GestorGastosBDEntities()) {
                IOrderedQueryable <Usuario> query = bd.Usuarios.Where(u => u.IdRol == (int)RolEnum.SUPERVISOR).OrderBy(u => u.NombreCompleto);
                // Each supervisor that has a supervisor of its own gets that reference replaced by
                // the copy GetUsuario loads in a separate context; the query is then run again to
                // build the list.
                foreach (Usuario c in query)
                    if (c.UsuarioSupervisor != null)
                        c.UsuarioSupervisor = GetUsuario(c.UsuarioSupervisor.IdUsuario);
                return query.ToList();
            }
        }

        public static List<Usuario> GetUsuarios()
        {
            using (var bd = new GestorGastosBDEntities())
                return (from u in bd.Usuarios select u).ToList();
        }


        /// <summary>
        /// The supervisor is looked up again in this context so that the link uses an entity
        /// tracked here rather than the caller's object; First throws if that id does not exist.
        /// </summary>
        public static void AddUsuario(Usuario usuario)
        {
            using (var bd = new GestorGastosBDEntities())
            {
                if (usuario.UsuarioSupervisor != null) {
                    IQueryable<Usuario> QUsuario = bd.Usuarios.Where(u => u.IdUsuario == usuario.UsuarioSupervisor.IdUsuario);
                    Usuario usuarioSupervisor = QUsuario.First();
                    usuarioSupervisor.UsuariosSupervisados.Add(usuario);
                    usuario.UsuarioSupervisor = usuarioSupervisor;
                }
                bd.Usuarios.Add(usuario);
                bd.SaveChanges();
            }
        }

        /// <summary>
        /// The supervisor link is written by stored procedures. GetUsuarioSupervisor runs in its
        /// own context and decides whether the existing link is updated or a new one is inserted. A
        /// null supervisor deletes the link.
        /// </summary>
        public static void UpdateUsuario(Usuario usuario)
        {
            using (var bd = new GestorGastosBDEntities())
            {
                if (usuario.UsuarioSupervisor != null)
                {
                    Usuario supervisor_actual = GetUsuarioSupervisor(usuario.IdUsuario);
                    if (supervisor_actual != null) {
                        bd.prcUpdateUsuarioSupervisor(usuario.UsuarioSupervisor.IdUsuario, usuario.IdUsuario);
                        // Clearing the navigation before Attach keeps the supervisor object from
                        // being attached along with the user.
                        usuario.UsuarioSupervisor = null;
                    }
                    else {
                        bd.prcInsertUsuarioSupervisor(usuario.UsuarioSupervisor.IdUsuario, usuario.IdUsuario);
                        usuario.UsuarioSupervisor = null;
                    }
                } else {
                    bd.prcDeleteUsuarioSupervisor(usuario.IdUsuario);
                    usuario.UsuarioSupervisor = null;
                }
                bd.Usuarios.Attach(usuario);
                // Marking the entity Modified makes SaveChanges write every scalar column from the
                // passed object, not only the ones that changed.
                bd.Entry(usuario).State = System.Data.Entity.EntityState.Modified;
                bd.SaveChanges();
            }
        }


        public static void DeleteUsuario(int idUsuario)
        {
            using (var bd = new GestorGastosBDEntities())
            {
                // First throws when no user has this id.
                Usuario usuario = (from u in bd.Usuarios
                                   where u.IdUsuario == idUsuario
                                   select u).First();

                if (usuario != null)
                    usuario.IndBaja = true;

                bd.Usuarios.Attach(usuario);
                bd.Entry(usuario).State = System.Data.Entity.EntityState.Modified;
                bd.SaveChanges();
            }
        }

        /// <summary>
        /// Users flagged with IndBaja are excluded, so logically deleted accounts get null here.
        /// </summary>
        public static Usuario GetUsuariosByUsernamePassword(string username, string password) {
            using (var bd = new GestorGastosBDEntities())
            {
                IQueryable<Usuario> query = bd.Usuarios.Where(u => u.Username == username && u.Password == password && u.IndBaja == false);
                if (query.Count() > 0)
                    return query.First();
                else
                    return null;
            }
        }

        /// <summary>
        /// No IndBaja filter is applied, so flagged users are still found by username.
        /// </summary>
        public static Usuario GetUsuarioByUserName(string username) {
            using (var bd = new GestorGastosBDEntities())
            {
                IQueryable<Usuario> query = bd.Usuarios.Where(u => u.Username == username);
                if (query.Count() > 0)
                    return query.First();
                else
                    return null;
            }
        }


        public static List<Usuario> GetUsuariosByIdDepartamento(int idDepartamento)
        {
            using (var bd = new GestorGastosBDEntities())
            {
                // Include loads the supervisor eagerly, so it can still be read after the context
                // is disposed.
                IQueryable<Usuario> query = bd.Usuarios.Include("UsuarioSupervisor").Where(u => u.IdDepartamento == idDepartamento);

                return query.ToList();
            }
        }

        public static List<Usuario> GetUsuariosByIdCategoria(int idCategoria)
        {
            using (var bd = new GestorGastosBDEntities())
            {
                IQueryable<Usuario> query = bd.Usuarios.Include("UsuarioSupervisor").Where(u => u.IdCategoriaProfesional == idCategoria);

                return query.ToList();
            }
        }


        /// <summary>
        /// Delegates entirely to a stored procedure; no entities are loaded or saved here.
        /// </summary>
        public static void DeleteUsuariosSupervisados(int idUsuario)
        {
             using (var bd = new GestorGastosBDEntities())
            {
                bd.prcDeleteUsuariosSupervisados(idUsuario);
            }
        }
    }
}
