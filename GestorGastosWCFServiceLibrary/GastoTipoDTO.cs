/*
 * Subclasses GestorGastos.Model.GastoTipo and adds only a parameterless constructor.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class GastoTipoDTO : GestorGastos.Model.GastoTipo
    {
        public GastoTipoDTO() { }
    }
}
