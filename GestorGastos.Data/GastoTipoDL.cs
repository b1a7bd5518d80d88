/*
 * Manages GastoTipo rows through static methods, each creating and disposing its own
 * GestorGastosBDEntities. GetGastosTipos returns only rows with IndBaja false, sorted by
 * DescGastoTipo, and GetGastoTipo finds one row by id or returns null. The add, update and delete
 * methods save immediately, so each call is its own SaveChanges with no transaction shared across
 * calls.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace GestorGastos.Data
{
    /// <summary>
    /// Clase que gestiona el acceso al gestor de gastos para la entidad TipoGasto
    /// </summary>
    public class GastoTipoDL
    {
        private GestorGastosBDEntities contexto;

        public GastoTipoDL()
        {
            contexto = new GestorGastosBDEntities();
        }

        // Obtener gasto tipos
        public static List<GastoTipo> GetGastosTipos()
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var tipos = contexto.GastoTipos
                    .Where(g => g.IndBaja == false)
                    .OrderBy(g => g.DescGastoTipo);

                // The list is materialised before the context is disposed.
                return tipos.ToList();
            }
        }

        // Obtener gasto tipo
        public static GastoTipo GetGastoTipo(int idGastoTipo)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var tipo = contexto.GastoTipos
                    .Where(g => g.IdGastoTipo == idGastoTipo);

                // Null when no row has idGastoTipo.
                return (tipo.Count() > 0) ? tipo.First() : null;
            }
        }

        // Actualizar el tipo de gasto
        public static void UpdateGastoTipo(GastoTipo gastoTipo)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.GastoTipos.Attach(gastoTipo);
                // Attach and then Modified: the passed object, which may have been loaded by
                // another context, is written back in full.
                contexto.Entry(gastoTipo).State = EntityState.Modified;
                contexto.SaveChanges();
            }
        }

        // Añadir tipo de gasto
        public static void AddGastoTipo(GastoTipo gastoTipo)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.GastoTipos.Add(gastoTipo);
                contexto.SaveChanges();
            }
        }

        // Eliminar tipo de gasto
        public static void RemoveGastoTipo(GastoTipo gastoTipo)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.GastoTipos.Attach(gastoTipo);
                // Remove needs the object tracked, so it is attached first; SaveChanges then
                // deletes the row by key.
                contexto.GastoTipos.Remove(gastoTipo);
                contexto.SaveChanges();
            }
        }
    }
}
