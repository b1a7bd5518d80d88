/*
 * Subclasses GestorGastos.Model.Departamento and adds only a parameterless constructor.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class DepartamentoDTO : GestorGastos.Model.Departamento
    {
        public DepartamentoDTO() { }
    }
}
