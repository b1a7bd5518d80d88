/*
 * Loads, inserts and updates Gasto rows with static methods that each use a short-lived context.
 * GetGastosByIdHoja returns only the rows of one Hoja whose IndBaja is false. GetGasto looks up a
 * single row by id with no IndBaja check.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace GestorGastos.Data
{
    public class GastoDL
    {
        private GestorGastosBDEntities contexto;

        public GastoDL()
        {
            contexto = new GestorGastosBDEntities();
        }

        // Obtener gastos por id de Hoja
        public static List<Gasto> GetGastosByIdHoja(int idHoja)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var gastos = contexto.Gastos
                    .Where(g => g.IdHoja == idHoja && g.IndBaja == false);

                return gastos.ToList();
            }
        }

        // Obtener gasto
        public static Gasto GetGasto(int idGasto)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var gasto = contexto.Gastos
                    .Where(g => g.IdGasto == idGasto);

                // Null when no row has idGasto.
                return (gasto.Count() > 0) ? gasto.First() : null;
            }
        }

        // Registrar gasto
        public static void AddGasto(Gasto gasto)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.Gastos.Add(gasto);
                contexto.SaveChanges();
            }
        }

        // Update gasto
        public static void UpdateGasto(Gasto gasto)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.Gastos.Attach(gasto);
                // Marks all properties as modified, so the whole row is overwritten from the
                // passed gasto.
                contexto.Entry(gasto).State = EntityState.Modified;
                contexto.SaveChanges();
            }
        }
    }
}
