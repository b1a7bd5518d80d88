/*
 * Subclasses GestorGastos.Model.CategoriaProfesional and adds only a parameterless constructor.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class CategoriaProfesionalDTO:GestorGastos.Model.CategoriaProfesional
    {
        public CategoriaProfesionalDTO() { }
    }
}
