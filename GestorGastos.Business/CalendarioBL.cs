/*
 * Manages the holiday calendar through the data layer: it adds a date only when that date has no
 * entry yet, removes entries by identifier and answers whether a given date is a holiday.
 */
using GestorGastos.Model;
using System;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class CalendarioBL
    {
        public static List<Calendario> GetFestividades()
        {
            return Data.CalendarioDL.GetFestividades();
        }

        public static bool AgregarFestividad(DateTime fecha)
        {
            // A date that already has an entry returns false without writing, so repeated calls
            // with one date store it only once.
            Calendario calendario = Data.CalendarioDL.GetCalendarioByFecha(fecha);
            if (calendario==null)
            {
                calendario = new Calendario();
                calendario.FechaFestiva = fecha;
                Data.CalendarioDL.AddCalendario(calendario);
                return true;
            } else
                return false;
        }

        public static void EliminarFecha(int idCalendario)
        {
            // An unknown identifier is ignored and nothing is removed.
            Calendario calendario = Data.CalendarioDL.GetCalendario(idCalendario);
            if (calendario != null)
            {
                Data.CalendarioDL.RemoveCalendario(calendario);
            }
        }

        public static bool EsFechaFestiva(DateTime fecha)
        {
            return Data.CalendarioDL.GetCalendarioByFecha(fecha) != null;
        }

    }
}
