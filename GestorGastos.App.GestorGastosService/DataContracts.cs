/*
 * Data contracts the client uses to exchange catalogs, users, expense sheets and expenses with the
 * service. DataContractSerializer pairs each class with the service's type by the Name and
 * Namespace in its attribute, so those strings must match the service's contracts exactly, while
 * the C# class name can change freely. Each DTO either adds nothing to its base or adds text and
 * flag members beside the base's ids. Many members are nullable, so callers read them with .Value,
 * GetValueOrDefault or a null check.
 */
namespace GestorGastos.App.GestorGastosService {
    using System.Runtime.Serialization;

    // The service's DTOs derive from its entity classes, so each one travels on two levels: the
    // entity members in the model's namespace and the DTO's own members in the service's.
    
    [DataContract(Name="Calendario", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class Calendario {
        /// <summary>
        /// IdCalendario is the key EliminarFecha takes; the tests read FechaFestiva with .Value,
        /// relying on every stored holiday having a date.
        /// </summary>
        [DataMember] public int IdCalendario { get; set; }
        [DataMember] public System.Nullable<System.DateTime> FechaFestiva { get; set; }
    }
    
    /// <summary>
    /// No members of its own: a CalendarioDTO's data is just the two Calendario members, serialized
    /// in the model namespace.
    /// </summary>
    [DataContract(Name="CalendarioDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class CalendarioDTO : Calendario {
    }
    
    [DataContract(Name="GastoTipo", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class GastoTipo {
        [DataMember] public int IdGastoTipo { get; set; }
        [DataMember] public string DescGastoTipo { get; set; }
        /// <summary>
        /// As the tests send them, a type with IndImporteLibre true carries no Importe, and one
        /// with IndImporteDiferenteFestivo true carries ImporteFestivo besides Importe.
        /// </summary>
        [DataMember] public System.Nullable<bool> IndImporteLibre { get; set; }
        [DataMember] public System.Nullable<bool> IndImporteDiferenteFestivo { get; set; }
        [DataMember] public System.Nullable<bool> IndAdjuntarFichero { get; set; }
        [DataMember] public System.Nullable<decimal> Importe { get; set; }
        [DataMember] public System.Nullable<decimal> ImporteFestivo { get; set; }
        /// <summary>
        /// IndBaja marks a withdrawn record: in the tests a deleted type drops out of
        /// ObtenerGastosTipos, yet ObtenerGastoTipo still returns it with IndBaja true.
        /// </summary>
        [DataMember] public System.Nullable<bool> IndBaja { get; set; }
    }
    
    [DataContract(Name="GastoTipoDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class GastoTipoDTO : GastoTipo {
    }
    
    [DataContract(Name="Departamento", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class Departamento {
        [DataMember] public int IdDepartamento { get; set; }
        [DataMember] public string DescDepartamento { get; set; }
        [DataMember] public System.Nullable<bool> IndBaja { get; set; }
    }
    
    [DataContract(Name="DepartamentoDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class DepartamentoDTO : Departamento {
    }
    
    [DataContract(Name="CategoriaProfesional", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class CategoriaProfesional {
        [DataMember] public int IdCategoriaProfesional { get; set; }
        [DataMember] public string DescCategoriaProfesional { get; set; }
        [DataMember] public System.Nullable<bool> IndBaja { get; set; }
    }
    
    [DataContract(Name="CategoriaProfesionalDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class CategoriaProfesionalDTO : CategoriaProfesional {
    }
    
    [DataContract(Name="Usuario", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class Usuario {
        [DataMember] public int IdUsuario { get; set; }
        [DataMember] public string Nombre { get; set; }
        [DataMember] public string Apellido1 { get; set; }
        [DataMember] public string Apellido2 { get; set; }
        [DataMember] public string NombreCompleto { get; set; }
        [DataMember] public string NIF { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Username { get; set; }
        [DataMember] public string Password { get; set; }
        [DataMember] public System.Nullable<int> IdRol { get; set; }
        [DataMember] public System.Nullable<int> IdDepartamento { get; set; }
        [DataMember] public System.Nullable<int> IdCategoriaProfesional { get; set; }
        [DataMember] public System.Nullable<bool> IndBaja { get; set; }
        /// <summary>
        /// The supervisor nests as a whole Usuario, which can nest its own supervisor in turn; the
        /// tests send one carrying only IdUsuario and read the result back through
        /// IdUsuarioSupervisor.
        /// </summary>
        [DataMember] public Usuario UsuarioSupervisor { get; set; }
    }
    
    [DataContract(Name="UsuarioDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class UsuarioDTO : Usuario {
        /// <summary>
        /// In the tests DescDepartamento and DescCategoriaProfesional show the current name after
        /// the department or category the user points to is renamed.
        /// </summary>
        [DataMember] public string DescCategoriaProfesional { get; set; }
        [DataMember] public string DescDepartamento { get; set; }
        [DataMember] public string DescRol { get; set; }
        [DataMember] public string Estado { get; set; }
        /// <summary>
        /// A flat copy of the supervisor's id beside the nested UsuarioSupervisor; the tests check
        /// this member after updates.
        /// </summary>
        [DataMember] public System.Nullable<int> IdUsuarioSupervisor { get; set; }
        [DataMember] public string NombreUsuarioSupervisor { get; set; }
    }
    
    [DataContract(Name="Rol", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class Rol {
        [DataMember] public int IdRol { get; set; }
        [DataMember] public string DescRol { get; set; }
    }
    
    [DataContract(Name="RolDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class RolDTO : Rol {
    }
    
    [DataContract(Name="Hoja", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class Hoja {
        [DataMember] public int IdHoja { get; set; }
        [DataMember] public string Referencia { get; set; }
        [DataMember] public System.Nullable<int> IdHojaEstadoTipo { get; set; }
        [DataMember] public System.Nullable<decimal> Importe { get; set; }
        [DataMember] public System.Nullable<System.DateTime> FechaCreacion { get; set; }
        [DataMember] public System.Nullable<int> IdUsuarioCreador { get; set; }
        [DataMember] public System.Nullable<int> IdUsuarioSupervisor { get; set; }
        [DataMember] public System.Nullable<bool> IndBaja { get; set; }
        [DataMember] public System.Nullable<System.DateTime> FechaSupervision { get; set; }
        [DataMember] public string DesMotivoDenegada { get; set; }
    }
    
    [DataContract(Name="HojaDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class HojaDTO : Hoja {
        [DataMember] public string Estado { get; set; }
        [DataMember] public string NombreUsuarioAprobador { get; set; }
        [DataMember] public string NombreUsuarioCreador { get; set; }
        /// <summary>
        /// Both permission flags are nullable, so a client treating them as bool must decide what
        /// null means, for instance GetValueOrDefault() giving false.
        /// </summary>
        [DataMember] public System.Nullable<bool> PuedeEliminarHoja { get; set; }
        [DataMember] public System.Nullable<bool> PuedeSupervisarHoja { get; set; }
    }
    
    [DataContract(Name="HojaEstadoTipo", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class HojaEstadoTipo {
        [DataMember] public int IdHojaEstadoTipo { get; set; }
        [DataMember] public string DescHojaEstadoTipo { get; set; }
    }
    
    [DataContract(Name="HojaEstadoTipoDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class HojaEstadoTipoDTO : HojaEstadoTipo {
    }
    
    [DataContract(Name="Gasto", Namespace="http://schemas.datacontract.org/2004/07/GestorGastos.Model")]
    public class Gasto {
        [DataMember] public int IdGasto { get; set; }
        [DataMember] public System.Nullable<int> IdGastoTipo { get; set; }
        [DataMember] public System.Nullable<int> IdHoja { get; set; }
        [DataMember] public System.Nullable<System.DateTime> Fecha { get; set; }
        [DataMember] public System.Nullable<int> Unidades { get; set; }
        [DataMember] public System.Nullable<decimal> ImporteUnidad { get; set; }
        [DataMember] public System.Nullable<decimal> ImporteTotal { get; set; }
        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text, so an attachment grows by
        /// about a third in the message: a 3 MB file takes about 4 MB.
        /// </summary>
        [DataMember] public byte[] Fichero { get; set; }
        [DataMember] public System.Nullable<bool> IndBaja { get; set; }
    }
    
    [DataContract(Name="GastoDTO", Namespace="http://schemas.datacontract.org/2004/07/GestorGastosWCFServiceLibrary")]
    public class GastoDTO : Gasto {
        [DataMember] public string DescGastoTipo { get; set; }
        /// <summary>
        /// Nullable like the sheet flags, so null needs its own handling.
        /// </summary>
        [DataMember] public System.Nullable<bool> PuedeEditarGasto { get; set; }
    }
}
