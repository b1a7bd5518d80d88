/*
 * Subclasses GestorGastos.Model.Rol and adds only a parameterless constructor.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class RolDTO:GestorGastos.Model.Rol
    {
        public RolDTO() { }
    }
}
