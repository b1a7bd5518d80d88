/*
 * Subclasses GestorGastos.Model.HojaEstadoTipo and adds only a parameterless constructor.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class HojaEstadoTipoDTO : GestorGastos.Model.HojaEstadoTipo
    {
        public HojaEstadoTipoDTO() { }
    }
}
