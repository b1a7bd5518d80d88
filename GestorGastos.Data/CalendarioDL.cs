/*
 * Reads, lists, adds and deletes Calendario rows through static methods. Each method opens its own
 * GestorGastosBDEntities in a using block and disposes it before returning, so calls share no
 * state and returned entities come back detached. Lookups by id or by date return null when
 * nothing matches.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GestorGastos.Data
{
    public class CalendarioDL
    {
        private GestorGastosBDEntities contexto;

        public CalendarioDL()
        {
            contexto = new GestorGastosBDEntities();
        }

        // Obtener festivo
        public static Calendario GetCalendario(int idCalendario)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var calendario = contexto.Calendarios
                    .Where(c => c.IdCalendario == idCalendario);

                // Runs a count query and then a fetch query. With no row for idCalendario it
                // returns null instead of throwing, and with several rows it returns the first.
                return (calendario.Count() > 0) ? calendario.First() : null;
            }
        }

        // Obtener festivo por fecha
        public static Calendario GetCalendarioByFecha(DateTime fecha)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var calendario = contexto.Calendarios
                    .Where(c => c.FechaFestiva == fecha);

                // The match is plain equality on the DateTime passed in; this code does not
                // truncate it to the date.
                return (calendario.Count() > 0) ? calendario.First() : null;
            }
        }

        // Obtener festividades
        public static List<Calendario> GetFestividades()
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                var calendarios = contexto.Calendarios
                    .OrderBy(c => c.FechaFestiva);

                // ToList runs the query while the context is still open; returning the unexecuted
                // query would fail once the using block disposes the context.
                return calendarios.ToList();
            }
        }

        // Añadir festividad
        public static void AddCalendario(Calendario calendario)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                contexto.Calendarios.Add(calendario);
                contexto.SaveChanges();
            }
        }

        // Eliminar festividad
        public static void RemoveCalendario(Calendario calendario)
        {
            using (GestorGastosBDEntities contexto = new GestorGastosBDEntities())
            {
                // The passed object is not tracked by this fresh context, so Attach is needed
                // before Remove can flag it for deletion by key.
                contexto.Calendarios.Attach(calendario);
                contexto.Calendarios.Remove(calendario);
                contexto.SaveChanges();
            }
        }
    }
}
