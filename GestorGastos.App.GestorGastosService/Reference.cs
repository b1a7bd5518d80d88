namespace GestorGastos.App.GestorGastosService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GestorGastosServiceClient : System.ServiceModel.ClientBase<GestorGastos.App.GestorGastosService.IGestorGastosService>, GestorGastos.App.GestorGastosService.IGestorGastosService {
        
        public GestorGastosServiceClient() {
        }
        
        public GestorGastosServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GestorGastosServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GestorGastosServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GestorGastosServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CalendarioDTO> ObtenerFestividades() {
            return base.Channel.ObtenerFestividades();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CalendarioDTO>> ObtenerFestividadesAsync() {
            return base.Channel.ObtenerFestividadesAsync();
        }
        
        public bool AgregarFestividad(System.DateTime fecha) {
            return base.Channel.AgregarFestividad(fecha);
        }
        
        public System.Threading.Tasks.Task<bool> AgregarFestividadAsync(System.DateTime fecha) {
            return base.Channel.AgregarFestividadAsync(fecha);
        }
        
        public void EliminarFecha(int idCalendario) {
            base.Channel.EliminarFecha(idCalendario);
        }
        
        public System.Threading.Tasks.Task EliminarFechaAsync(int idCalendario) {
            return base.Channel.EliminarFechaAsync(idCalendario);
        }
        
        public bool EsFechaFestiva(System.DateTime fecha) {
            return base.Channel.EsFechaFestiva(fecha);
        }
        
        public System.Threading.Tasks.Task<bool> EsFechaFestivaAsync(System.DateTime fecha) {
            return base.Channel.EsFechaFestivaAsync(fecha);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoTipoDTO> ObtenerGastosTipos() {
            return base.Channel.ObtenerGastosTipos();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoTipoDTO>> ObtenerGastosTiposAsync() {
            return base.Channel.ObtenerGastosTiposAsync();
        }
        
        public GestorGastos.App.GestorGastosService.GastoTipoDTO ObtenerGastoTipo(int idGastoTipo) {
            return base.Channel.ObtenerGastoTipo(idGastoTipo);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.GastoTipoDTO> ObtenerGastoTipoAsync(int idGastoTipo) {
            return base.Channel.ObtenerGastoTipoAsync(idGastoTipo);
        }
        
        public void ActualizarGastoTipo(GestorGastos.App.GestorGastosService.GastoTipoDTO gastoTipoDTO) {
            base.Channel.ActualizarGastoTipo(gastoTipoDTO);
        }
        
        public System.Threading.Tasks.Task ActualizarGastoTipoAsync(GestorGastos.App.GestorGastosService.GastoTipoDTO gastoTipoDTO) {
            return base.Channel.ActualizarGastoTipoAsync(gastoTipoDTO);
        }
        
        public void EliminarGastoTipo(int idGastoTipo) {
            base.Channel.EliminarGastoTipo(idGastoTipo);
        }
        
        public System.Threading.Tasks.Task EliminarGastoTipoAsync(int idGastoTipo) {
            return base.Channel.EliminarGastoTipoAsync(idGastoTipo);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.DepartamentoDTO> ObtenerDepartamentos() {
            return base.Channel.ObtenerDepartamentos();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.DepartamentoDTO>> ObtenerDepartamentosAsync() {
            return base.Channel.ObtenerDepartamentosAsync();
        }
        
        public GestorGastos.App.GestorGastosService.DepartamentoDTO ObtenerDepartamento(int idDepartamento) {
            return base.Channel.ObtenerDepartamento(idDepartamento);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.DepartamentoDTO> ObtenerDepartamentoAsync(int idDepartamento) {
            return base.Channel.ObtenerDepartamentoAsync(idDepartamento);
        }
        
        public void ActualizarDepartamento(GestorGastos.App.GestorGastosService.DepartamentoDTO departamentoDTO) {
            base.Channel.ActualizarDepartamento(departamentoDTO);
        }
        
        public System.Threading.Tasks.Task ActualizarDepartamentoAsync(GestorGastos.App.GestorGastosService.DepartamentoDTO departamentoDTO) {
            return base.Channel.ActualizarDepartamentoAsync(departamentoDTO);
        }
        
        public void EliminarDepartamento(int idDepartamento) {
            base.Channel.EliminarDepartamento(idDepartamento);
        }
        
        public System.Threading.Tasks.Task EliminarDepartamentoAsync(int idDepartamento) {
            return base.Channel.EliminarDepartamentoAsync(idDepartamento);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO> ObtenerCategorias() {
            return base.Channel.ObtenerCategorias();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO>> ObtenerCategoriasAsync() {
            return base.Channel.ObtenerCategoriasAsync();
        }
        
        public GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO ObtenerCategoria(int idCategoria) {
            return base.Channel.ObtenerCategoria(idCategoria);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO> ObtenerCategoriaAsync(int idCategoria) {
            return base.Channel.ObtenerCategoriaAsync(idCategoria);
        }
        
        public void ActualizarCategoria(GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO categoriaDTO) {
            base.Channel.ActualizarCategoria(categoriaDTO);
        }
        
        public System.Threading.Tasks.Task ActualizarCategoriaAsync(GestorGastos.App.GestorGastosService.CategoriaProfesionalDTO categoriaDTO) {
            return base.Channel.ActualizarCategoriaAsync(categoriaDTO);
        }
        
        public void EliminarCategoria(int idCategoria) {
            base.Channel.EliminarCategoria(idCategoria);
        }
        
        public System.Threading.Tasks.Task EliminarCategoriaAsync(int idCategoria) {
            return base.Channel.EliminarCategoriaAsync(idCategoria);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosPorNIFNombre(string NIF, string nombre) {
            return base.Channel.ObtenerUsuariosPorNIFNombre(NIF, nombre);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosPorNIFNombreAsync(string NIF, string nombre) {
            return base.Channel.ObtenerUsuariosPorNIFNombreAsync(NIF, nombre);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosPorNIF(string NIF) {
            return base.Channel.ObtenerUsuariosPorNIF(NIF);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosPorNIFAsync(string NIF) {
            return base.Channel.ObtenerUsuariosPorNIFAsync(NIF);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosPorNombre(string nombre) {
            return base.Channel.ObtenerUsuariosPorNombre(nombre);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosPorNombreAsync(string nombre) {
            return base.Channel.ObtenerUsuariosPorNombreAsync(nombre);
        }
        
        public GestorGastos.App.GestorGastosService.UsuarioDTO ObtenerUsuario(int idUsuario) {
            return base.Channel.ObtenerUsuario(idUsuario);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuarioAsync(int idUsuario) {
            return base.Channel.ObtenerUsuarioAsync(idUsuario);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuariosSupervisores() {
            return base.Channel.ObtenerUsuariosSupervisores();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.UsuarioDTO>> ObtenerUsuariosSupervisoresAsync() {
            return base.Channel.ObtenerUsuariosSupervisoresAsync();
        }
        
        public void ActualizarUsuario(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO) {
            base.Channel.ActualizarUsuario(usuarioDTO);
        }
        
        public System.Threading.Tasks.Task ActualizarUsuarioAsync(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO) {
            return base.Channel.ActualizarUsuarioAsync(usuarioDTO);
        }
        
        public void RehabilitarUsuario(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO) {
            base.Channel.RehabilitarUsuario(usuarioDTO);
        }
        
        public System.Threading.Tasks.Task RehabilitarUsuarioAsync(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO) {
            return base.Channel.RehabilitarUsuarioAsync(usuarioDTO);
        }
        
        public void InsertarUsuario(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO) {
            base.Channel.InsertarUsuario(usuarioDTO);
        }
        
        public System.Threading.Tasks.Task InsertarUsuarioAsync(GestorGastos.App.GestorGastosService.UsuarioDTO usuarioDTO) {
            return base.Channel.InsertarUsuarioAsync(usuarioDTO);
        }
        
        public void EliminarUsuario(int idUsuario) {
            base.Channel.EliminarUsuario(idUsuario);
        }
        
        public System.Threading.Tasks.Task EliminarUsuarioAsync(int idUsuario) {
            return base.Channel.EliminarUsuarioAsync(idUsuario);
        }
        
        public GestorGastos.App.GestorGastosService.UsuarioDTO ValidarLoginUsuario(string username, string password) {
            return base.Channel.ValidarLoginUsuario(username, password);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.UsuarioDTO> ValidarLoginUsuarioAsync(string username, string password) {
            return base.Channel.ValidarLoginUsuarioAsync(username, password);
        }
        
        public GestorGastos.App.GestorGastosService.UsuarioDTO ObtenerUsuarioPorUsername(string username) {
            return base.Channel.ObtenerUsuarioPorUsername(username);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.UsuarioDTO> ObtenerUsuarioPorUsernameAsync(string username) {
            return base.Channel.ObtenerUsuarioPorUsernameAsync(username);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.RolDTO> ObtenerRoles() {
            return base.Channel.ObtenerRoles();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.RolDTO>> ObtenerRolesAsync() {
            return base.Channel.ObtenerRolesAsync();
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojasUsuario(int idUsuario) {
            return base.Channel.ObtenerHojasUsuario(idUsuario);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO>> ObtenerHojasUsuarioAsync(int idUsuario) {
            return base.Channel.ObtenerHojasUsuarioAsync(idUsuario);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaEstadoTipoDTO> ObtenerHojaEstadoTipos() {
            return base.Channel.ObtenerHojaEstadoTipos();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaEstadoTipoDTO>> ObtenerHojaEstadoTiposAsync() {
            return base.Channel.ObtenerHojaEstadoTiposAsync();
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojasUsuarioByEstado(int idUsuario, int idHojaEstadoTipo) {
            return base.Channel.ObtenerHojasUsuarioByEstado(idUsuario, idHojaEstadoTipo);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO>> ObtenerHojasUsuarioByEstadoAsync(int idUsuario, int idHojaEstadoTipo) {
            return base.Channel.ObtenerHojasUsuarioByEstadoAsync(idUsuario, idHojaEstadoTipo);
        }
        
        public GestorGastos.App.GestorGastosService.HojaDTO ObtenerHoja(int idHoja) {
            return base.Channel.ObtenerHoja(idHoja);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojaAsync(int idHoja) {
            return base.Channel.ObtenerHojaAsync(idHoja);
        }
        
        public GestorGastos.App.GestorGastosService.HojaDTO ObtenerHojaPorUsuario(int idHoja, int idUsuario) {
            return base.Channel.ObtenerHojaPorUsuario(idHoja, idUsuario);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojaPorUsuarioAsync(int idHoja, int idUsuario) {
            return base.Channel.ObtenerHojaPorUsuarioAsync(idHoja, idUsuario);
        }
        
        public bool EliminarHoja(int idHoja) {
            return base.Channel.EliminarHoja(idHoja);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarHojaAsync(int idHoja) {
            return base.Channel.EliminarHojaAsync(idHoja);
        }
        
        public bool AprobarHoja(int idHoja, int idUsuarioSupervisor) {
            return base.Channel.AprobarHoja(idHoja, idUsuarioSupervisor);
        }
        
        public System.Threading.Tasks.Task<bool> AprobarHojaAsync(int idHoja, int idUsuarioSupervisor) {
            return base.Channel.AprobarHojaAsync(idHoja, idUsuarioSupervisor);
        }
        
        public bool DenegarHoja(int idHoja, string motivo, int idUsuarioSupervisor) {
            return base.Channel.DenegarHoja(idHoja, motivo, idUsuarioSupervisor);
        }
        
        public System.Threading.Tasks.Task<bool> DenegarHojaAsync(int idHoja, string motivo, int idUsuarioSupervisor) {
            return base.Channel.DenegarHojaAsync(idHoja, motivo, idUsuarioSupervisor);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojasASupervisar(System.Nullable<int> idUsuarioSupervisor, System.Nullable<int> idHojaEstadoTipo, string nif, string nombre) {
            return base.Channel.ObtenerHojasASupervisar(idUsuarioSupervisor, idHojaEstadoTipo, nif, nombre);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.HojaDTO>> ObtenerHojasASupervisarAsync(System.Nullable<int> idUsuarioSupervisor, System.Nullable<int> idHojaEstadoTipo, string nif, string nombre) {
            return base.Channel.ObtenerHojasASupervisarAsync(idUsuarioSupervisor, idHojaEstadoTipo, nif, nombre);
        }
        
        public GestorGastos.App.GestorGastosService.HojaDTO ObtenerHojaVigente(int idUsuario) {
            return base.Channel.ObtenerHojaVigente(idUsuario);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.HojaDTO> ObtenerHojaVigenteAsync(int idUsuario) {
            return base.Channel.ObtenerHojaVigenteAsync(idUsuario);
        }
        
        public System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoDTO> ObtenerGastosDeHoja(int idHoja) {
            return base.Channel.ObtenerGastosDeHoja(idHoja);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<GestorGastos.App.GestorGastosService.GastoDTO>> ObtenerGastosDeHojaAsync(int idHoja) {
            return base.Channel.ObtenerGastosDeHojaAsync(idHoja);
        }
        
        public GestorGastos.App.GestorGastosService.GastoDTO ObtenerGastoPorUsuario(int idGasto, int idUsuario) {
            return base.Channel.ObtenerGastoPorUsuario(idGasto, idUsuario);
        }
        
        public System.Threading.Tasks.Task<GestorGastos.App.GestorGastosService.GastoDTO> ObtenerGastoPorUsuarioAsync(int idGasto, int idUsuario) {
            return base.Channel.ObtenerGastoPorUsuarioAsync(idGasto, idUsuario);
        }
        
        public void ActualizarGasto(GestorGastos.App.GestorGastosService.GastoDTO gastoDTO, int idUsuario) {
            base.Channel.ActualizarGasto(gastoDTO, idUsuario);
        }
        
        public System.Threading.Tasks.Task ActualizarGastoAsync(GestorGastos.App.GestorGastosService.GastoDTO gastoDTO, int idUsuario) {
            return base.Channel.ActualizarGastoAsync(gastoDTO, idUsuario);
        }
        
        public bool EliminarGasto(int idGasto) {
            return base.Channel.EliminarGasto(idGasto);
        }
        
        public System.Threading.Tasks.Task<bool> EliminarGastoAsync(int idGasto) {
            return base.Channel.EliminarGastoAsync(idGasto);
        }
    }
}
namespace GestorGastos.App.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
