/*
 * Extends Model.Hoja with display strings that GGMapeo.MapearHoja fills from related objects, plus
 * two nullable flags that GGMapeo never sets.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class HojaDTO : GestorGastos.Model.Hoja
    {
        public string Estado { get; set; }

        public string NombreUsuarioAprobador { get; set; }

        public string NombreUsuarioCreador { get; set; }

        public bool? PuedeEliminarHoja { get; set; }

        public bool? PuedeSupervisarHoja { get; set; }
    }
}
