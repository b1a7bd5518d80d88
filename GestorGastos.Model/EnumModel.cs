/*
 * Defines two integer enums whose named values start at 1, so the default value 0 matches none of
 * them.
 */
namespace GestorGastos.Model
{
    public enum HojaEstadoTipoEnum
    {
        ABIERTA=1,
        APROBADA=2,
        DENEGADA=3
    }

    public enum RolEnum
    {
        ADMINISTRADOR = 1,
        EMPLEADO = 2,
        SUPERVISOR = 3,
        RESPONSABLE_NOMINA = 4
    }
}
