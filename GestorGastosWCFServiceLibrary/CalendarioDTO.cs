/*
 * Subclasses GestorGastos.Model.Calendario and adds only a parameterless constructor.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class CalendarioDTO: GestorGastos.Model.Calendario
    {
        public CalendarioDTO() { }
    }
}
