/*
 * Reads roles through the data layer, without any extra loading or checks.
 */
using GestorGastos.Model;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class RolBL
    {
        public static Rol GetRol(int idRol)
        {
            return Data.RolDL.GetRol(idRol);
        }

        public static List<Rol> GetRoles()
        {
            return Data.RolDL.GetRoles();
        }
    }
}
