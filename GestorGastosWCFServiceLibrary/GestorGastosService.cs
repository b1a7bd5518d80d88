/*
 * Exposes the expense-management operations by forwarding each call to a static business-layer
 * class (CalendarioBL, GastoTipoBL, DepartamentoBL, CategoriaProfesionalBL, UsuarioBL, RolBL,
 * HojaBL, GastoBL) and converting between model entities and DTOs with GGMapeo. Most reads call
 * the business layer first and then map the returned entity or list to DTOs. Writes go the other
 * way, mapping the incoming DTO to an entity before handing it on. Calls that take only ids, dates
 * or strings pass them through unchanged. The class has no fields, so calls share no state and can
 * run in any order. Every method uses the same catch block, which removes one level of exception
 * wrapping before rethrowing.
 */
using GestorGastos.Business;
using GestorGastos.Model;
using System;
using System.Collections.Generic;

namespace GestorGastosWCFServiceLibrary
{
    /// <summary>
    /// Each catch block follows one rule: if the caught exception has an InnerException, that inner
    /// exception is thrown instead of the caught one; otherwise the caught exception is thrown
    /// again. Only one level is removed, so for a wrapper W holding I, which holds J, the caller
    /// receives I, and J is still nested inside it.
    /// </summary>
    public class GestorGastosService : IGestorGastosService
    {
        public List<CalendarioDTO> ObtenerFestividades()
        {
            try
            {
                // The entity list comes from the business layer before any mapping, so a failure
                // in either step lands in the same catch and is unwrapped the same way.
                List<Calendario> calendarios = CalendarioBL.GetFestividades();
                return GGMapeo.MapearCalendarios(calendarios);
            }
            catch (Exception ex)
            {
                // This check reads only the top-level exception, so a second level of wrapping is
                // left in place.
                if (ex.InnerException != null) throw ex.InnerException;
                // This branch is reached only when the caught exception wraps nothing, so the
                // caller gets the same exception object that was caught.
                throw ex;
            }
        }

        public bool AgregarFestividad(DateTime fecha)
        {
            try
            {
                // The bool is passed through as-is; this layer gives it no meaning of its own.
                return CalendarioBL.AgregarFestividad(fecha);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public void EliminarFecha(int idCalendario)
        {
            try
            {
                // Nothing is returned, so the only way a caller learns of a failure is through the
                // rethrown exception.
                CalendarioBL.EliminarFecha(idCalendario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public bool EsFechaFestiva(DateTime fecha)
        {
            try
            {
                // The date reaches the business layer unchanged, with no time or kind
                // normalisation at this level.
                return CalendarioBL.EsFechaFestiva(fecha);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<GastoTipoDTO> ObtenerGastosTipos()
        {
            try
            {
                List<GastoTipo> gastosTipos = GastoTipoBL.GetGastosTipos();
                return GGMapeo.MapearGastosTipo(gastosTipos);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public GastoTipoDTO ObtenerGastoTipo(int idGastoTipo)
        {
            try
            {
                GastoTipo gastoTipo = GastoTipoBL.GetGastoTipo(idGastoTipo);
                // The entity is mapped without a null check here, so what happens for an unknown
                // id depends on GetGastoTipo and MapearGastoTipo.
                return GGMapeo.MapearGastoTipo(gastoTipo);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void ActualizarGastoTipo(GastoTipoDTO gastoTipoDTO)
        {
            try
            {
                // The DTO is turned into an entity before the business call, so GastoTipoBL never
                // sees the DTO type.
                GastoTipo gastoTipo = GGMapeo.MapearGastoTipoDTO(gastoTipoDTO);
                GastoTipoBL.ActualizarGastoTipo(gastoTipo);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void EliminarGastoTipo(int idGastoTipo)
        {
            try
            {
                GastoTipoBL.EliminarGastoTipo(idGastoTipo);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<DepartamentoDTO> ObtenerDepartamentos()
        {
            try
            {
                List<Departamento> departamentos = DepartamentoBL.GetDepartamentos();
                return GGMapeo.MapearDepartamentos(departamentos);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public DepartamentoDTO ObtenerDepartamento(int idDepartamento)
        {
            try
            {
                Departamento departamento = DepartamentoBL.GetDepartamento(idDepartamento);
                return GGMapeo.MapearDepartamento(departamento);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void ActualizarDepartamento(DepartamentoDTO departamentoDTO)
        {
            try
            {
                // Same shape as the other updates: map the DTO first, then let the business layer
                // persist the entity.
                Departamento departamento = GGMapeo.MapearDepartamentoDTO(departamentoDTO);
                DepartamentoBL.ActualizarDepartamento(departamento);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void EliminarDepartamento(int idDepartamento)
        {
            try
            {
                DepartamentoBL.EliminarDepartamento(idDepartamento);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<CategoriaProfesionalDTO> ObtenerCategorias()
        {
            try
            {
                List<CategoriaProfesional> categorias = CategoriaProfesionalBL.GetCategorias();
                return GGMapeo.MapearCategorias(categorias);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public CategoriaProfesionalDTO ObtenerCategoria(int idCategoria)
        {
            try
            {
                CategoriaProfesional categoria = CategoriaProfesionalBL.GetCategoria(idCategoria);
                return GGMapeo.MapearCategoria(categoria);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void ActualizarCategoria(CategoriaProfesionalDTO categoriaDTO)
        {
            try
            {
                // If mapping throws, ActualizarCategoria is never called, because both steps sit
                // in the same try.
                CategoriaProfesional categoria = GGMapeo.MapearCategoriaDTO(categoriaDTO);
                CategoriaProfesionalBL.ActualizarCategoria(categoria);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void EliminarCategoria(int idCategoria)
        {
            try
            {
                CategoriaProfesionalBL.EliminarCategoria(idCategoria);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        /// <summary>
        /// The three user searches differ only in which UsuarioBL filter they call; all three map
        /// their results through MapearUsuarios.
        /// </summary>
        public List<UsuarioDTO> ObtenerUsuariosPorNIFNombre(string NIF, string nombre)
        {
            try
            {
                List<Usuario> usuarios = UsuarioBL.GetUsuariosByNifNombre(NIF, nombre);
                return GGMapeo.MapearUsuarios(usuarios);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public List<UsuarioDTO> ObtenerUsuariosPorNIF(string NIF)
        {
            try
            {
                List<Usuario> usuarios = UsuarioBL.GetUsuariosByNif(NIF);
                return GGMapeo.MapearUsuarios(usuarios);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public List<UsuarioDTO> ObtenerUsuariosPorNombre(string nombre)
        {
            try
            {
                List<Usuario> usuarios = UsuarioBL.GetUsuariosByNombre(nombre);
                return GGMapeo.MapearUsuarios(usuarios);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public UsuarioDTO ObtenerUsuario(int idUsuario)
        {
            try
            {
                Usuario usuario = UsuarioBL.GetUsuario(idUsuario);
                return GGMapeo.MapearUsuario(usuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public List<UsuarioDTO> ObtenerUsuariosSupervisores()
        {
            try
            {
                List<Usuario> usuarios = UsuarioBL.GetUsuariosSupervisores();
                return GGMapeo.MapearUsuarios(usuarios);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        /// <summary>
        /// ActualizarUsuario, RehabilitarUsuario and InsertarUsuario map the DTO in the same way,
        /// so any difference between them comes from the UsuarioBL method each one calls.
        /// </summary>
        public void ActualizarUsuario(UsuarioDTO usuarioDTO)
        {
            try
            {
                Usuario usuario = GGMapeo.MapearUsuarioDTO(usuarioDTO);
                UsuarioBL.ActualizarUsuario(usuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void RehabilitarUsuario(UsuarioDTO usuarioDTO)
        {
            try
            {
                Usuario usuario = GGMapeo.MapearUsuarioDTO(usuarioDTO);
                UsuarioBL.RehabilitarUsuario(usuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void InsertarUsuario(UsuarioDTO usuarioDTO)
        {
            try
            {
                Usuario usuario = GGMapeo.MapearUsuarioDTO(usuarioDTO);
                UsuarioBL.InsertarUsuario(usuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void EliminarUsuario(int idUsuario)
        {
            try
            {
                // The service name EliminarUsuario maps onto UsuarioBL.DeleteUsuario.
                UsuarioBL.DeleteUsuario(idUsuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public UsuarioDTO ValidarLoginUsuario(string username, string password)
        {
            try
            {
                int? idUsuario = UsuarioBL.IsLoginUsuario(username, password);
                // A null id from IsLoginUsuario means the credentials did not match, and the
                // caller receives null rather than an exception.
                if (idUsuario != null)
                {
                    // This second lookup runs only after a successful login check, so a failed
                    // login costs one business-layer call and a successful one costs two.
                    UsuarioDTO usuario = ObtenerUsuario(idUsuario.Value);
                    return usuario;
                }
                else return null;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public UsuarioDTO ObtenerUsuarioPorUsername(string username)
        {
            try
            {
                Usuario usuario = UsuarioBL.GetUsuarioByUsername(username);
                return GGMapeo.MapearUsuario(usuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<RolDTO> ObtenerRoles()
        {
            try
            {
                List<Rol> roles = RolBL.GetRoles();
                return GGMapeo.MapearRoles(roles);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<HojaDTO> ObtenerHojasUsuario(int idUsuario)
        {
            try
            {
                // Sheets are filtered only by user id; ObtenerHojasUsuarioByEstado adds the state
                // filter.
                List<Hoja> hojas = HojaBL.GetHojasByIdUsuario(idUsuario);
                return GGMapeo.MapearHojas(hojas);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<HojaEstadoTipoDTO> ObtenerHojaEstadoTipos()
        {
            try
            {
                List<HojaEstadoTipo> hojaEstadoTipos = HojaBL.GetAllHojaEstadoTipo();
                return GGMapeo.MapearHojaEstadoTipos(hojaEstadoTipos);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<HojaDTO> ObtenerHojasUsuarioByEstado(int idUsuario, int idHojaEstadoTipo)
        {
            try
            {
                List<Hoja> hojas = HojaBL.GetHojasByIdUsuarioHojaEstadoTipo(idUsuario, idHojaEstadoTipo);
                return GGMapeo.MapearHojas(hojas);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public HojaDTO ObtenerHoja(int idHoja)
        {
            try
            {
                Hoja hoja = HojaBL.GetHoja(idHoja);
                return GGMapeo.MapearHoja(hoja);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        /// <summary>
        /// The sheet is loaded and mapped first, and then two separate business calls compute the
        /// permission flags for this user. Any values MapearHoja gives these flags are overwritten.
        /// </summary>
        public HojaDTO ObtenerHojaPorUsuario(int idHoja, int idUsuario)
        {
            try
            {
                Hoja hoja = HojaBL.GetHoja(idHoja);
                HojaDTO hojaDTO = GGMapeo.MapearHoja(hoja);
                // Both permission checks take the ids again rather than the loaded sheet, so each
                // one does its own lookup independently of the GetHoja call.
                hojaDTO.PuedeEliminarHoja = HojaBL.PuedeEliminarHojaByUsuario(idHoja, idUsuario);
                hojaDTO.PuedeSupervisarHoja = HojaBL.PuedeSupervisarHojaByUsuario(idHoja, idUsuario);
                return hojaDTO;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public bool EliminarHoja(int idHoja)
        {
            try
            {
                return HojaBL.EliminarHoja(idHoja);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public bool AprobarHoja(int idHoja, int idUsuarioSupervisor)
        {
            try
            {
                // The supervisor id is passed along so the business layer can record or check who
                // approved the sheet; the bool result is returned unchanged.
                return HojaBL.AprobarHoja(idHoja, idUsuarioSupervisor);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public bool DenegarHoja(int idHoja, string motivo, int idUsuarioSupervisor)
        {
            try
            {
                // The reason text is passed through as given, with no null or empty check at this
                // level.
                return HojaBL.DenegarHoja(idHoja, motivo, idUsuarioSupervisor);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        /// <summary>
        /// Every filter is nullable or a string and is handed to GetHojasSupervisar unchanged, so
        /// how a null or empty filter is treated is decided there.
        /// </summary>
        public List<HojaDTO> ObtenerHojasASupervisar(int? idUsuarioSupervisor, int? idHojaEstadoTipo, string nif, string nombre)
        {
            try
            {
                List<Hoja> hojas = HojaBL.GetHojasSupervisar(idUsuarioSupervisor, idHojaEstadoTipo, nif, nombre);
                return GGMapeo.MapearHojas(hojas);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public HojaDTO ObtenerHojaVigente(int idUsuario)
        {
            try
            {
                // Only the user id selects the current sheet; how it is chosen is up to
                // GetHojaVigente.
                Hoja hoja = HojaBL.GetHojaVigente(idUsuario);
                return GGMapeo.MapearHoja(hoja);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        public List<GastoDTO> ObtenerGastosDeHoja(int idHoja)
        {
            try
            {
                List<Gasto> gastos = GastoBL.GetGastosByIdHoja(idHoja);
                return GGMapeo.MapearGastos(gastos);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }

        /// <summary>
        /// This follows the same pattern as ObtenerHojaPorUsuario: load and map the expense, then
        /// set PuedeEditarGasto from a separate per-user check keyed by both ids.
        /// </summary>
        public GastoDTO ObtenerGastoPorUsuario(int idGasto, int idUsuario)
        {
            try
            {
                Gasto gasto = GastoBL.GetGasto(idGasto);
                GastoDTO gastoDTO = GGMapeo.MapearGasto(gasto);
                gastoDTO.PuedeEditarGasto = GastoBL.PuedeEditarGastoByUsuario(idGasto, idUsuario);
                return gastoDTO;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public void ActualizarGasto(GastoDTO gastoDTO, int idUsuario)
        {
            try
            {
                // The user id is not part of the mapping; it travels next to the entity so
                // GastoBL.ActualizarGasto receives both.
                Gasto gasto = GGMapeo.MapearGastoDTO(gastoDTO);
                GastoBL.ActualizarGasto(gasto, idUsuario);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
        public bool EliminarGasto(int idGasto)
        {
            try
            {
                // The bool from the business layer is the only success signal the caller gets,
                // apart from exceptions.
                return GastoBL.EliminarGasto(idGasto);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw ex;
            }
        }
    }
}
