namespace GestorGastos.App.GestorGastosService {
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GestorGastosService.IGestorGastosService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IGestorGastosService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerFestividades", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerFestividadesResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CalendarioDTO> ObtenerFestividades();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerFestividades", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerFestividadesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CalendarioDTO>> ObtenerFestividadesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/AgregarFestividad", ReplyAction="http://tempuri.org/IGestorGastosService/AgregarFestividadResponse")]
        bool AgregarFestividad(System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/AgregarFestividad", ReplyAction="http://tempuri.org/IGestorGastosService/AgregarFestividadResponse")]
        System.Threading.Tasks.Task<bool> AgregarFestividadAsync(System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarFecha", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarFechaResponse")]
        void EliminarFecha(int idCalendario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarFecha", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarFechaResponse")]
        System.Threading.Tasks.Task EliminarFechaAsync(int idCalendario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EsFechaFestiva", ReplyAction="http://tempuri.org/IGestorGastosService/EsFechaFestivaResponse")]
        bool EsFechaFestiva(System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EsFechaFestiva", ReplyAction="http://tempuri.org/IGestorGastosService/EsFechaFestivaResponse")]
        System.Threading.Tasks.Task<bool> EsFechaFestivaAsync(System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastosTipos", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastosTiposResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoTipoDTO> ObtenerGastosTipos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastosTipos", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastosTiposResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoTipoDTO>> ObtenerGastosTiposAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastoTipo", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastoTipoResponse")]
        GestorGastos.App.GestorGastosService.GastoTipoDTO ObtenerGastoTipo(int idGastoTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastoTipo", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastoTipoResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.GastoTipoDTO> ObtenerGastoTipoAsync(int idGastoTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarGastoTipo", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarGastoTipoResponse")]
        void ActualizarGastoTipo(GestorGastos.App.GestorGastosService.GastoTipoDTO gastoTipoDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarGastoTipo", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarGastoTipoResponse")]
        System.Threading.Tasks.Task ActualizarGastoTipoAsync(GestorGastos.App.GestorGastosService.GastoTipoDTO gastoTipoDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarGastoTipo", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarGastoTipoResponse")]
        void EliminarGastoTipo(int idGastoTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarGastoTipo", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarGastoTipoResponse")]
        System.Threading.Tasks.Task EliminarGastoTipoAsync(int idGastoTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerDepartamentos", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerDepartamentosResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.DepartamentoDTO> ObtenerDepartamentos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerDepartamentos", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerDepartamentosResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.DepartamentoDTO>> ObtenerDepartamentosAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerDepartamento", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerDepartamentoResponse")]
        GestorGastos.App.GestorGastosService.DepartamentoDTO ObtenerDepartamento(int idDepartamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerDepartamento", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerDepartamentoResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.DepartamentoDTO> ObtenerDepartamentoAsync(int idDepartamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarDepartamento", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarDepartamentoResponse")]
        void ActualizarDepartamento(GestorGastos.App.GestorGastosService.DepartamentoDTO departamentoDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarDepartamento", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarDepartamentoResponse")]
        System.Threading.Tasks.Task ActualizarDepartamentoAsync(GestorGastos.App.GestorGastosService.DepartamentoDTO departamentoDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarDepartamento", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarDepartamentoResponse")]
        void EliminarDepartamento(int idDepartamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarDepartamento", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarDepartamentoResponse")]
        System.Threading.Tasks.Task EliminarDepartamentoAsync(int idDepartamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerCategorias", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerCategoriasResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO> ObtenerCategorias();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerCategorias", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerCategoriasResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO>> ObtenerCategoriasAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerCategoria", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerCategoriaResponse")]
        GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO ObtenerCategoria(int idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerCategoria", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerCategoriaResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO> ObtenerCategoriaAsync(int idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarCategoria", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarCategoriaResponse")]
        void ActualizarCategoria(GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO categoriaDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarCategoria", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarCategoriaResponse")]
        System.Threading.Tasks.Task ActualizarCategoriaAsync(GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO categoriaDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarCategoria", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarCategoriaResponse")]
        void EliminarCategoria(int idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarCategoria", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarCategoriaResponse")]
        System.Threading.Tasks.Task EliminarCategoriaAsync(int idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIFNombre", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIFNombreResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosPorNIFNombre(string NIF, string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIFNombre", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIFNombreResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosPorNIFNombreAsync(string NIF, string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIF", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIFResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosPorNIF(string NIF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIF", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNIFResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosPorNIFAsync(string NIF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNombre", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNombreResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosPorNombre(string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNombre", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosPorNombreResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosPorNombreAsync(string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuarioResponse")]
        GestorGastos.App.GestorGastosService.UsuarioDTO ObtenerUsuario(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuarioResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuarioAsync(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosSupervisores", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosSupervisoresResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosSupervisores();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuariosSupervisores", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuariosSupervisoresResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosSupervisoresAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarUsuarioResponse")]
        void ActualizarUsuario(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarUsuarioResponse")]
        System.Threading.Tasks.Task ActualizarUsuarioAsync(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGestorGastosService/RehabilitarUsuario", ReplyAction = "http://tempuri.org/IGestorGastosService/RehabilitarUsuarioResponse")]
        void RehabilitarUsuario(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IGestorGastosService/RehabilitarUsuario", ReplyAction = "http://tempuri.org/IGestorGastosService/RehabilitarUsuarioResponse")]
        System.Threading.Tasks.Task RehabilitarUsuarioAsync(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/InsertarUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/InsertarUsuarioResponse")]
        void InsertarUsuario(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/InsertarUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/InsertarUsuarioResponse")]
        System.Threading.Tasks.Task InsertarUsuarioAsync(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarUsuarioResponse")]
        void EliminarUsuario(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarUsuarioResponse")]
        System.Threading.Tasks.Task EliminarUsuarioAsync(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ValidarLoginUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ValidarLoginUsuarioResponse")]
        GestorGastos.App.GestorGastosService.UsuarioDTO ValidarLoginUsuario(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ValidarLoginUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ValidarLoginUsuarioResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.UsuarioDTO> ValidarLoginUsuarioAsync(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuarioPorUsername", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuarioPorUsernameResponse")]
        GestorGastos.App.GestorGastosService.UsuarioDTO ObtenerUsuarioPorUsername(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerUsuarioPorUsername", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerUsuarioPorUsernameResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuarioPorUsernameAsync(string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerRoles", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerRolesResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.RolDTO> ObtenerRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerRoles", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerRolesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.RolDTO>> ObtenerRolesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuarioResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojasUsuario(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuarioResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO>> ObtenerHojasUsuarioAsync(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojaEstadoTipos", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaEstadoTiposResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaEstadoTipoDTO> ObtenerHojaEstadoTipos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojaEstadoTipos", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaEstadoTiposResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaEstadoTipoDTO>> ObtenerHojaEstadoTiposAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuarioByEstado", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuarioByEstadoResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojasUsuarioByEstado(int idUsuario, int idHojaEstadoTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuarioByEstado", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojasUsuarioByEstadoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO>> ObtenerHojasUsuarioByEstadoAsync(int idUsuario, int idHojaEstadoTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHoja", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaResponse")]
        GestorGastos.App.GestorGastosService.HojaDTO ObtenerHoja(int idHoja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHoja", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojaAsync(int idHoja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojaPorUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaPorUsuarioResponse")]
        GestorGastos.App.GestorGastosService.HojaDTO ObtenerHojaPorUsuario(int idHoja, int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojaPorUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaPorUsuarioResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojaPorUsuarioAsync(int idHoja, int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarHoja", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarHojaResponse")]
        bool EliminarHoja(int idHoja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarHoja", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarHojaResponse")]
        System.Threading.Tasks.Task<bool> EliminarHojaAsync(int idHoja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/AprobarHoja", ReplyAction="http://tempuri.org/IGestorGastosService/AprobarHojaResponse")]
        bool AprobarHoja(int idHoja, int idUsuarioSupervisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/AprobarHoja", ReplyAction="http://tempuri.org/IGestorGastosService/AprobarHojaResponse")]
        System.Threading.Tasks.Task<bool> AprobarHojaAsync(int idHoja, int idUsuarioSupervisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/DenegarHoja", ReplyAction="http://tempuri.org/IGestorGastosService/DenegarHojaResponse")]
        bool DenegarHoja(int idHoja, string motivo, int idUsuarioSupervisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/DenegarHoja", ReplyAction="http://tempuri.org/IGestorGastosService/DenegarHojaResponse")]
        System.Threading.Tasks.Task<bool> DenegarHojaAsync(int idHoja, string motivo, int idUsuarioSupervisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojasASupervisar", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojasASupervisarResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojasASupervisar(System.Nullable<int> idUsuarioSupervisor, System.Nullable<int> idHojaEstadoTipo, string nif, string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojasASupervisar", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojasASupervisarResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO>> ObtenerHojasASupervisarAsync(System.Nullable<int> idUsuarioSupervisor, System.Nullable<int> idHojaEstadoTipo, string nif, string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojaVigente", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaVigenteResponse")]
        GestorGastos.App.GestorGastosService.HojaDTO ObtenerHojaVigente(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerHojaVigente", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerHojaVigenteResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojaVigenteAsync(int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastosDeHoja", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastosDeHojaResponse")]
        System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoDTO> ObtenerGastosDeHoja(int idHoja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastosDeHoja", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastosDeHojaResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoDTO>> ObtenerGastosDeHojaAsync(int idHoja);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastoPorUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastoPorUsuarioResponse")]
        GestorGastos.App.GestorGastosService.GastoDTO ObtenerGastoPorUsuario(int idGasto, int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ObtenerGastoPorUsuario", ReplyAction="http://tempuri.org/IGestorGastosService/ObtenerGastoPorUsuarioResponse")]
        System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.GastoDTO> ObtenerGastoPorUsuarioAsync(int idGasto, int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarGasto", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarGastoResponse")]
        void ActualizarGasto(GestorGastos.App.GestorGastosService.GastoDTO gastoDTO, int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/ActualizarGasto", ReplyAction="http://tempuri.org/IGestorGastosService/ActualizarGastoResponse")]
        System.Threading.Tasks.Task ActualizarGastoAsync(GestorGastos.App.GestorGastosService.GastoDTO gastoDTO, int idUsuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarGasto", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarGastoResponse")]
        bool EliminarGasto(int idGasto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGestorGastosService/EliminarGasto", ReplyAction="http://tempuri.org/IGestorGastosService/EliminarGastoResponse")]
        System.Threading.Tasks.Task<bool> EliminarGastoAsync(int idGasto);
    }
}
