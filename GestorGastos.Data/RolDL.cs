/*
 * Reads Rol rows, each call in its own short-lived context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestorGastos.Model;

namespace GestorGastos.Data
{
    public class RolDL
    {
        public static Rol GetRol(int idRol)
        {
            Rol rol = new Rol();
            using (var entities = new GestorGastosBDEntities())
            {
                // Single throws unless exactly one role matches; only IdRol and DescRol are copied
                // into a new Rol that no context tracks.
                var query = entities.Roles.Where(r => r.IdRol == idRol).Single();
                rol.IdRol = query.IdRol;
                rol.DescRol = query.DescRol;
            }

            return rol;
        }

        public static List<Rol> GetRoles()
        {
            using (var entities = new GestorGastosBDEntities())
            {
                // Roles come back in alphabetical DescRol order.
                var query = entities.Roles.OrderBy(r => r.DescRol);
                return query.ToList();
            }
        }
    }
}
