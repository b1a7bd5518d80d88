/*
 * Manages expense sheets and their approval cycle. Every read goes through GetDatosHoja, which
 * attaches the creator, the state object and the supervisor to each sheet. Sheets start open from
 * CrearHoja, have their totals refreshed through ActualizarImporteTotal, and end approved or
 * denied by a supervisor. The permission checks allow deletion only by the creator, and
 * supervision only by the assigned supervisor or, when there is none, by a payroll-role user.
 * Removal is done by flags.
 */
using GestorGastos.Data;
using GestorGastos.Model;
using System;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class HojaBL
    {
        public static List<Hoja> GetHojasByIdUsuario(int idUsuario)
        {
            List<Hoja> hojas = Data.HojaDL.GetHojasByIdUsuario(idUsuario);

            foreach (Hoja hoja in hojas)
            {
                GetDatosHoja(hoja);
            }

            return hojas;
        }

        /// <summary>
        /// Each call issues up to three further lookups, so the list methods cost extra queries for
        /// every sheet they return.
        /// </summary>
        private static Hoja GetDatosHoja(Hoja hoja)
        {
            if (hoja != null)
            {
                //Usuario creador
                if (hoja.IdUsuarioCreador != null)
                    hoja.Usuario = Data.UsuarioDL.GetUsuario(hoja.IdUsuarioCreador.Value);

                //Hoja Estado Tipo
                if (hoja.IdHojaEstadoTipo != null)
                    hoja.HojaEstadoTipo = GetHojaEstadoTipo(hoja.IdHojaEstadoTipo.Value);

                //Usuario Supervisor (por asignación o por defecto)
                if (hoja.IdUsuarioSupervisor != null)
                    hoja.UsuarioSupervisor = Data.UsuarioDL.GetUsuario(hoja.IdUsuarioSupervisor.Value);
                else
                    hoja.UsuarioSupervisor = Data.UsuarioDL.GetUsuarioSupervisor(hoja.IdUsuarioCreador.GetValueOrDefault());
            }

            return hoja;
        }

        public static HojaEstadoTipo GetHojaEstadoTipo(int idHojaEstadoTipo)
        {
            return Data.HojaDL.GetHojaEstadoTipo(idHojaEstadoTipo);
        }

        public static List<HojaEstadoTipo> GetAllHojaEstadoTipo()
        {
            return Data.HojaDL.GetAllHojaEstadoTipo();
        }

        public static List<Hoja> GetHojasByIdUsuarioHojaEstadoTipo(int idUsuario,int idHojaEstadoTipo)
        {
            List<Hoja> hojas = Data.HojaDL.GetHojasByIdUsuarioHojaEstadoTipo(idUsuario,idHojaEstadoTipo);

            foreach (Hoja hoja in hojas)
            {
                GetDatosHoja(hoja);
            }

            return hojas;
        }

        public static Hoja GetHoja(int idHoja)
        {
            Hoja hoja = Data.HojaDL.GetHoja(idHoja);
            if (hoja != null)
            {
                hoja = GetDatosHoja(hoja);
            }

            return hoja;
        }

        public static bool EliminarHoja(int idHoja)
        {
            Hoja hoja = Data.HojaDL.GetHoja(idHoja);
            if (hoja != null)
            {
                hoja.IndBaja = true;
                return Data.HojaDL.UpdateHoja(hoja);
            }
            else
            {
                return false;
            }
        }

        public static bool AprobarHoja(int idHoja, int idUsuarioSupervisor)
        {
            Hoja hoja = Data.HojaDL.GetHoja(idHoja);
            if (hoja != null)
            {
                hoja.IdHojaEstadoTipo = (int)HojaEstadoTipoEnum.APROBADA;
                hoja.IdUsuarioSupervisor = idUsuarioSupervisor;
                // Records who approved the sheet and on which day; DateTime.Today keeps only the
                // date, at midnight.
                hoja.FechaSupervision = DateTime.Today;
                return Data.HojaDL.UpdateHoja(hoja);
            }
            else
            {
                return false;
            }
        }

        public static bool DenegarHoja(int idHoja, string motivo, int idUsuarioSupervisor)
        {
            Hoja hoja = Data.HojaDL.GetHoja(idHoja);
            if (hoja != null)
            {
                hoja.IdHojaEstadoTipo = (int)HojaEstadoTipoEnum.DENEGADA;
                hoja.IdUsuarioSupervisor = idUsuarioSupervisor;
                // The refusal reason is stored on the sheet together with the supervisor and the
                // day of the decision.
                hoja.DesMotivoDenegada = motivo;
                hoja.FechaSupervision = DateTime.Today;
                return Data.HojaDL.UpdateHoja(hoja);
            }
            else
            {
                return false;
            }
        }

        public static bool PuedeEliminarHojaByUsuario(int idHoja, int idUsuario)
        {
            bool eliminar = false;

            //Compronaremos que la hoja pertezca al usuario y sea la hoja vigente (hoja con hojaestado = estado editando)
            Hoja hoja = GetHoja(idHoja);
            if (hoja != null)
            {
                // Deletion requires both an open state and that the caller created the sheet.
                if (hoja.IdHojaEstadoTipo == (int)HojaEstadoTipoEnum.ABIERTA && hoja.IdHojaEstadoTipo != null)
                    if (hoja.IdUsuarioCreador.GetValueOrDefault() == idUsuario)
                        eliminar = true;
            }

            return eliminar;
        }

        public static bool PuedeSupervisarHojaByUsuario(int idHoja, int idUsuario)
        {
            bool supervisar = false;

            Hoja hoja = GetHoja(idHoja);
            if (hoja != null)
            {
                // Only open sheets can be supervised; once a sheet is approved or denied, this
                // returns false.
                if (hoja.IdHojaEstadoTipo == (int)HojaEstadoTipoEnum.ABIERTA)
                {
                    Usuario usuario = UsuarioBL.GetUsuario(idUsuario);
                    Usuario usuarioCreador = UsuarioBL.GetUsuario(hoja.IdUsuarioCreador.GetValueOrDefault());

                    if (usuarioCreador != null && usuario!=null)
                    {
                        //Será su supervisor si el usuario de la hoja no tiene asignado otro supervisor y el usuario tiene el rol de supervisor
                        if(usuarioCreador.UsuarioSupervisor == null)
                        {
                            if (usuario.IdRol == (int)RolEnum.RESPONSABLE_NOMINA)
                                supervisar = true;
                        }
                        else
                        {
                            //Será supervisor si el usuario de la hoja tiene asignado al usuario dado
                            if(usuario.IdUsuario == usuarioCreador.UsuarioSupervisor.IdUsuario)
                                supervisar = true;
                        }
                    }
                }
            }

            return supervisar;
        }

        public static Hoja GetHojaVigente(int idUsuario)
        {
            // The data layer decides which sheet is current; the result is then loaded again
            // through GetHoja so the returned object carries the creator, state and supervisor
            // details.
            Hoja hoja = HojaDL.GetHojaVigente(idUsuario);

            if (hoja != null)
            {
                hoja = GetHoja(hoja.IdHoja);
                return hoja;
            }            
            else
                return null;
        }

        public static int? CrearHoja(int idUsuario)
        {
            Hoja hoja = new Hoja();

            hoja.FechaCreacion = DateTime.Now;
            hoja.IdHojaEstadoTipo = (int)HojaEstadoTipoEnum.ABIERTA;
            hoja.IdUsuarioCreador = idUsuario;
            hoja.IndBaja = false;
            // The reference is the month number without padding, a slash and the year, all taken
            // from today's date.
            hoja.Referencia = DateTime.Today.Month + "/" + DateTime.Today.Year;
            // Returns the new identifier from the data layer, which GastoBL uses to attach the
            // first expense.
            return Data.HojaDL.AddHoja(hoja);
        }

        public static void ActualizarImporteTotal(int idHoja)
        {
            // The recalculation happens entirely in the data layer; GastoBL calls this after each
            // expense save or removal that resolves a sheet.
            Data.HojaDL.ActualizarImporteTotal(idHoja);
        }

        public static List<Hoja> GetHojasSupervisar(int? idUsuarioSupervisor, int? idHojaEstadoTipo,string nif, string nombre)
        {
            // Null filters are passed to the data layer unchanged; each result is then filled in
            // like the other lists.
            List<Hoja> hojas = Data.HojaDL.GetHojasSupervisar(idUsuarioSupervisor, idHojaEstadoTipo, nif, nombre);

            foreach (Hoja hoja in hojas)
            {
                GetDatosHoja(hoja);
            }

            return hojas;
        }

        public static void ActualizarHojasBaja(int idUsuario, bool indBaja)
        {
            // Applies the given removal flag to the user's sheets in one call; DeleteUsuario uses
            // it with true.
            Data.HojaDL.UpdateHojasBaja(idUsuario, indBaja);
        }

    }
}
