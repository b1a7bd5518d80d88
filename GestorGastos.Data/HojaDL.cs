/*
 * Static data-access methods for Hoja records and HojaEstadoTipo rows, each opening its own
 * GestorGastosBDEntities context in a using block that is disposed before returning. Most sheet
 * lists leave out rows with IndBaja set and put the newest FechaCreacion first. Some operations
 * are handed to database procedures: finding a user's current sheet, recalculating a sheet's
 * amount, listing sheets to supervise and changing IndBaja in bulk. Returned entities outlive
 * their context, so UpdateHoja attaches the given sheet to a new context before saving it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GestorGastos.Model;

namespace GestorGastos.Data
{
    public class HojaDL
    {
        public static List<Hoja> GetHojasByIdUsuario(int idUsuario)
        {
            List<Hoja> hojas;
            using (var entities = new GestorGastosBDEntities())
            {
                // ToList runs the query inside the using block, while the context is still open; a
                // deferred query could not run once the context is disposed.
                var query = entities.Hojas.Where(h=>h.IdUsuarioCreador==idUsuario && h.IndBaja==false).OrderByDescending(h=>h.FechaCreacion);
                hojas = query.ToList();
            }
            
            return hojas;
        }

        public static HojaEstadoTipo GetHojaEstadoTipo(int idHojaEstadoTipo)
        {
            HojaEstadoTipo hojaEstadoTipo;
            using (var entities = new GestorGastosBDEntities())
            {
                var query = entities.HojaEstadoTipos.Where(e => e.IdHojaEstadoTipo == idHojaEstadoTipo);
                // Returns null when no state type has this id, instead of letting First throw on
                // an empty result.
                if (query.Count() > 0)
                    hojaEstadoTipo = query.First();
                else
                    hojaEstadoTipo = null;
            }

            return hojaEstadoTipo;
        }

        public static List<HojaEstadoTipo> GetAllHojaEstadoTipo()
        {
            using (var entities = new GestorGastosBDEntities())
            {
                // Returns every state type with no filter or ordering.
                var query = from e in entities.HojaEstadoTipos
                    select e;

                return query.ToList();
            }
        }

        public static List<Hoja> GetHojasByIdUsuarioHojaEstadoTipo(int idUsuario, int idHojaEstadoTipo)
        {
            List<Hoja> hojas;
            using (var entities = new GestorGastosBDEntities())
            {
                // Same as GetHojasByIdUsuario, also filtered by state type.
                var query = entities.Hojas.Where(h => h.IdUsuarioCreador == idUsuario && h.IdHojaEstadoTipo==idHojaEstadoTipo && h.IndBaja==false).OrderByDescending(h => h.FechaCreacion);
                hojas = query.ToList();
            }
            return hojas;
        }

        public static Hoja GetHoja(int idHoja)
        {
            Hoja hoja;
            using (var entities = new GestorGastosBDEntities())
            {
                // Unlike the list methods, this lookup does not filter on IndBaja, so it also
                // finds sheets that are flagged.
                var query = entities.Hojas.Where(h => h.IdHoja == idHoja).OrderByDescending(h=>h.FechaCreacion);
                if (query.Count() > 0)
                    hoja = query.First();
                else
                    hoja = null;
            }

            return hoja;
        }

        public static bool UpdateHoja(Hoja hoja)
        {
            int updatedRegs;

            using (var entities = new GestorGastosBDEntities())
            {
                entities.Hojas.Attach(hoja);
                // Marking the attached entity Modified makes SaveChanges write all of its
                // properties as an update; the method returns true when at least one row changed.
                entities.Entry(hoja).State = System.Data.Entity.EntityState.Modified;

                updatedRegs = entities.SaveChanges();
            }

            return (updatedRegs > 0);
        }

        public static Hoja GetHojaVigente(int idUsuario)
        {
            using (var entities = new GestorGastosBDEntities())
            {
                // Count consumes the procedure's result, so the procedure is called a second time
                // to read its first row; null when it returns nothing.
                if (entities.prcGetHojaVigente(idUsuario).Count() > 0)
                    return entities.prcGetHojaVigente(idUsuario).First();
                else
                    return null;
            }
        }

        public static int? AddHoja(Hoja hoja)
        {
            using (var entities = new GestorGastosBDEntities())
            {
                Hoja newHoja = entities.Hojas.Add(hoja);
                // After SaveChanges the added entity holds the saved IdHoja; the method returns
                // null whenever the affected-row count is not exactly one.
                int updatedRegs = entities.SaveChanges();

                if (updatedRegs == 1)
                    return newHoja.IdHoja;
                else
                    return null;
            }
        }

        public static int ActualizarImporteTotal(int idHoja)
        {
            using (var entities = new GestorGastosBDEntities())
            {
                // Returns whatever int the procedure call yields; this method does no further
                // work.
                return entities.prcUpdateHojaImporte(idHoja);
            }
        }


		public static List<Hoja> GetHojasSupervisar(int? idUsuarioSupervisor, int? idHojaEstadoTipo, String nif, String nombre)
		{
            using (var entities = new GestorGastosBDEntities())
            {
                var query = entities.prcGetHojasSupervisar(idUsuarioSupervisor, idHojaEstadoTipo, nif, nombre);

                var hojas = query.ToList();

                // Sorting happens in memory, oldest first; a null FechaCreacion becomes
                // DateTime.MinValue, so such sheets come first.
                return hojas.OrderBy(h => h.FechaCreacion.GetValueOrDefault()).ToList();
            }
        }

		public static void UpdateHojasBaja(int idUsuario, bool indBaja)
		{
            using (var entities = new GestorGastosBDEntities())
            {
                // Sets the given IndBaja through the procedure for the user's sheets; any result
                // is ignored.
                entities.prcUpdateHojasBaja(idUsuario, indBaja);
            }
        }
    }
}
