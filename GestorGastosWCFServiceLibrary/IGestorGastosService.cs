/*
 * Declares the WCF service contract for the expense service, grouped into calendar, expense type,
 * department, professional category, user, role, sheet and expense operations. Because each method
 * carries OperationContract, it is exposed as a remote operation. The parameter and return types
 * are DTOs and simple values, so these are the shapes that cross the service boundary.
 * GestorGastosService implements this contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace GestorGastosWCFServiceLibrary
{
    /// <summary>
    /// Adding a method here without OperationContract would leave it off the service, even if
    /// GestorGastosService implements it.
    /// </summary>
    [ServiceContract]
    public interface IGestorGastosService
    {
        [OperationContract]
        List<CalendarioDTO> ObtenerFestividades();
        /// <summary>
        /// The bool is returned exactly as CalendarioBL produces it.
        /// </summary>
        [OperationContract]
        bool AgregarFestividad(DateTime fecha);
        [OperationContract]
        void EliminarFecha(int idCalendario);
        [OperationContract]
        bool EsFechaFestiva(DateTime fecha);

        [OperationContract]
        List<GastoTipoDTO> ObtenerGastosTipos();
        [OperationContract]
        GastoTipoDTO ObtenerGastoTipo(int idGastoTipo);
        [OperationContract]
        void ActualizarGastoTipo(GastoTipoDTO gastoTipoDTO);
        [OperationContract]
        void EliminarGastoTipo(int idGastoTipo);

        [OperationContract]
        List<DepartamentoDTO> ObtenerDepartamentos();
        [OperationContract]
        DepartamentoDTO ObtenerDepartamento(int idDepartamento);
        [OperationContract]
        void ActualizarDepartamento(DepartamentoDTO departamentoDTO);
        [OperationContract]
        void EliminarDepartamento(int idDepartamento);

        [OperationContract]
        List<CategoriaProfesionalDTO> ObtenerCategorias();
        [OperationContract]
        CategoriaProfesionalDTO ObtenerCategoria(int idCategoria);
        [OperationContract]
        void ActualizarCategoria(CategoriaProfesionalDTO categoriaDTO);
        [OperationContract]
        void EliminarCategoria(int idCategoria);

        /// <summary>
        /// Each of the user search operations returns a list.
        /// </summary>
        [OperationContract]
        List<UsuarioDTO> ObtenerUsuariosPorNIFNombre(string NIF, string nombre);
        [OperationContract]
        List<UsuarioDTO> ObtenerUsuariosPorNIF(string NIF);
        [OperationContract]
        List<UsuarioDTO> ObtenerUsuariosPorNombre(string nombre);
        [OperationContract]
        UsuarioDTO ObtenerUsuario(int idUsuario);
        [OperationContract]
        List<UsuarioDTO> ObtenerUsuariosSupervisores();
        /// <summary>
        /// ActualizarUsuario, RehabilitarUsuario and InsertarUsuario all take the full DTO, and the
        /// implementation maps each one to an entity in the same way.
        /// </summary>
        [OperationContract]
        void ActualizarUsuario(UsuarioDTO usuarioDTO);
        [OperationContract]
        void RehabilitarUsuario(UsuarioDTO usuarioDTO);
        [OperationContract]
        void InsertarUsuario(UsuarioDTO usuarioDTO);
        [OperationContract]
        void EliminarUsuario(int idUsuario);
        /// <summary>
        /// A null return here means the credentials did not match, not that an error occurred.
        /// </summary>
        [OperationContract]
        UsuarioDTO ValidarLoginUsuario(string username, string password);
        [OperationContract]
        UsuarioDTO ObtenerUsuarioPorUsername(string username);

        [OperationContract]
        List<RolDTO> ObtenerRoles();

        [OperationContract]
        List<HojaDTO> ObtenerHojasUsuario(int idUsuario);
        [OperationContract]
        List<HojaEstadoTipoDTO> ObtenerHojaEstadoTipos();
        [OperationContract]
        List<HojaDTO> ObtenerHojasUsuarioByEstado(int idUsuario, int idHojaEstadoTipo);
        [OperationContract]
        HojaDTO ObtenerHoja(int idHoja);
        /// <summary>
        /// Unlike ObtenerHoja, this operation also fills PuedeEliminarHoja and PuedeSupervisarHoja
        /// for the given user.
        /// </summary>
        [OperationContract]
        HojaDTO ObtenerHojaPorUsuario(int idHoja, int idUsuario);
        [OperationContract]
        bool EliminarHoja(int idHoja);
        [OperationContract]
        bool AprobarHoja(int idHoja, int idUsuarioSupervisor);
        [OperationContract]
        bool DenegarHoja(int idHoja, string motivo, int idUsuarioSupervisor);
        /// <summary>
        /// The first two parameters are nullable so a caller can leave those filters unset; all
        /// four are passed to the business layer as given.
        /// </summary>
        [OperationContract]
        List<HojaDTO> ObtenerHojasASupervisar(int? idUsuarioSupervisor, int? idHojaEstadoTipo, string nif, string nombre);
        [OperationContract]
        HojaDTO ObtenerHojaVigente(int idUsuario);

        [OperationContract]
        List<GastoDTO> ObtenerGastosDeHoja(int idHoja);
        /// <summary>
        /// The returned DTO also carries PuedeEditarGasto, computed for the given user.
        /// </summary>
        [OperationContract]
        GastoDTO ObtenerGastoPorUsuario(int idGasto, int idUsuario);
        /// <summary>
        /// The user id travels separately from the DTO and reaches GastoBL.ActualizarGasto
        /// alongside the mapped entity.
        /// </summary>
        [OperationContract]
        void ActualizarGasto(GastoDTO gastoDTO, int idUsuario);
        [OperationContract]
        bool EliminarGasto(int idGasto);
    }
}
