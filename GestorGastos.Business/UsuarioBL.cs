/*
 * Manages users. Searches and single lookups return users filled in by GetDatosUsuario with
 * category, department, role and supervisor, while the plain list methods return data-layer rows
 * as they are. Saving an existing user reactivates it, drops its supervision assignments when it
 * loses the supervisor role, and keeps the stored password when none is sent. Rehabilitation
 * matches by NIF, insertion refuses existing identifiers, and deletion flags the user's sheets and
 * removes supervision links before the user row.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class UsuarioBL
    {
        public static List<Usuario> GetUsuariosByNifNombre(string NIF, string nombre)
        {
            List<Usuario> usuarios = Data.UsuarioDL.GetUsuariosByNifNombre(NIF, nombre);

            foreach (Usuario usuario in usuarios)
            {
                GetDatosUsuario(usuario);
            }

            return usuarios;
        }

        public static List<Usuario> GetUsuariosByNif(string NIF)
        {
            List<Usuario> usuarios = Data.UsuarioDL.GetUsuariosByNif(NIF);

            foreach (Usuario usuario in usuarios)
            {
                GetDatosUsuario(usuario);
            }

            return usuarios;
        }

        public static List<Usuario> GetUsuariosByNombre(string nombre)
        {
            List<Usuario> usuarios = Data.UsuarioDL.GetUsuariosByNombre(nombre);

            foreach (Usuario usuario in usuarios)
            {
                GetDatosUsuario(usuario);
            }

            return usuarios;
        }

        private static Usuario GetDatosUsuario(Usuario usuario)
        {
            if (usuario != null)
            {
                //Cargamos los atributos detalle del usuario
                if (usuario.IdCategoriaProfesional != null)
                    usuario.CategoriaProfesional = Data.CategoriaProfesionalDL.GetCategoria(usuario.IdCategoriaProfesional.Value);
                if (usuario.IdDepartamento != null)
                    usuario.Departamento = Data.DepartamentoDL.GetDepartamento(usuario.IdDepartamento.Value);
                if (usuario.IdRol != null)
                    usuario.Rol = Data.RolDL.GetRol(usuario.IdRol.Value);

                // Miramos los supervisores del usuario
                Usuario supervisor = Data.UsuarioDL.GetUsuarioSupervisor(usuario.IdUsuario);
                if (supervisor != null)
                    usuario.UsuarioSupervisor = supervisor;
            }

            return usuario;
        }

        public static Usuario GetUsuario(int idUsuario)
        {
            Usuario usuario = Data.UsuarioDL.GetUsuario(idUsuario);
            if (usuario != null)
                usuario = GetDatosUsuario(usuario);

            return usuario;
        }

        public static List<Usuario> GetUsuariosSupervisores()
        {
            // This method, like GetUsuarios and the lookups by department or category, skips
            // GetDatosUsuario, so Rol, Departamento and UsuarioSupervisor are not filled on the
            // returned users.
            return Data.UsuarioDL.GetUsuariosSupervisores();
        }

        public static List<Usuario> GetUsuarios()
        {
            return Data.UsuarioDL.GetUsuarios();
        }

        public static void ActualizarUsuario(Usuario usuario)
        {
            // Every save clears the removal flag, which is how RehabilitarUsuario brings a removed
            // user back.
            usuario.IndBaja = false;

            //Si existe actualizamos sus datos
            Usuario usuarioActual = GetUsuario(usuario.IdUsuario);
            if (usuarioActual != null)
            {
                //Si el usuario ya no tiene el rol supervisor, borramos la asignación de supervisores
                if (usuarioActual.IdRol.GetValueOrDefault() == (int)RolEnum.SUPERVISOR && usuario.IdRol.GetValueOrDefault() != (int)RolEnum.SUPERVISOR)
                {
                    Data.UsuarioDL.DeleteUsuariosSupervisados(usuario.IdUsuario);
                }
                //Los datos que se envían a los clientes no llevan la contraseña: sin ella se conserva la actual
                if (usuario.Password == null)
                    usuario.Password = usuarioActual.Password;
                Data.UsuarioDL.UpdateUsuario(usuario);
            }
            else
            {
                // Updates never create users; InsertarUsuario is the path for new ones.
                throw new Exception("Error: ActualizarUsuario (el usuario no existe).");
            }
        }

        public static void RehabilitarUsuario(Usuario usuario)
        {
            List<Usuario> usuarios = GetUsuariosByNif(usuario.NIF);
            if (usuarios != null && usuarios.Count > 0)
            {
                // When several users share the NIF, the first one returned is reused, and its
                // identifier replaces whatever the incoming object carried.
                usuario.IdUsuario = usuarios[0].IdUsuario;
                ActualizarUsuario(usuario);
            }
            else
            {
                throw new Exception("Error: RehabilitarUsuario (el usuario no existe).");
            }
        }

        public static void InsertarUsuario(Usuario usuario)
        {
            usuario.IndBaja = false;

            //Si no existe añadimos el usuario
            if (GetUsuario(usuario.IdUsuario) == null)
            {
                Data.UsuarioDL.AddUsuario(usuario);
            }
            else
            {
                throw new Exception("Error: InsertarUsuario (el usuario ya existe).");
            }
        }

        public static void DeleteUsuario(int idUsuario)
        {
            HojaBL.ActualizarHojasBaja(idUsuario,true);
            Data.UsuarioDL.DeleteUsuariosSupervisados(idUsuario);
            Data.UsuarioDL.DeleteUsuario(idUsuario);
        }

        public static int? IsLoginUsuario(string username, string password)
        {
            // Null or empty credentials return null without any query; otherwise the identifier
            // comes back only when the data layer finds a user matching both values.
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
            {
                Usuario usuario = Data.UsuarioDL.GetUsuariosByUsernamePassword(username, password);
                if (usuario != null)
                    return usuario.IdUsuario;
                else
                    return null;
            }
            else
            {
                return null;
            }
        }

        public static Usuario GetUsuarioByUsername(string username)
        {
            Usuario usuario = Data.UsuarioDL.GetUsuarioByUserName(username);

            // Same filling as GetUsuario, so the result carries category, department, role and
            // supervisor.
            if (usuario != null)
                usuario = GetDatosUsuario(usuario);

            return usuario;
        }

        public static List<Usuario> GetUsuariosByIdDepartamento(int idDepartamento)
        {
            return Data.UsuarioDL.GetUsuariosByIdDepartamento(idDepartamento);
        }

        public static List<Usuario> GetUsuariosByIdCategoria(int idCategoria)
        {
            return Data.UsuarioDL.GetUsuariosByIdCategoria(idCategoria);
        }
    }
}
