/*
 * Handles expense lines that belong to expense sheets. Reads add each expense's type and sheet
 * objects. Saving recomputes the line total, attaches a new expense to the user's open sheet
 * (creating one when none exists) and asks HojaBL to refresh that sheet's total; removal flags the
 * expense and refreshes the total the same way. Edit rights depend on the sheet being open and
 * created by the caller.
 */
using GestorGastos.Model;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class GastoBL
    {
        public static List<Gasto> GetGastosByIdHoja(int idHoja)
        {
            List<Gasto> gastos = Data.GastoDL.GetGastosByIdHoja(idHoja);

            foreach (Gasto gasto in gastos)
            {
                GetDatosGasto(gasto);
            }

            return gastos;
        }

        /// <summary>
        /// Fills the related objects in place from the stored foreign keys and returns the same
        /// instance, passing null straight through so it can follow a lookup directly.
        /// </summary>
        private static Gasto GetDatosGasto(Gasto gasto)
        {
            if (gasto != null)
            {
                //Tipo gasto
                if (gasto.IdGastoTipo != null)
                    gasto.GastoTipo = Data.GastoTipoDL.GetGastoTipo(gasto.IdGastoTipo.Value);

                //Hoja
                if (gasto.IdHoja != null)
                    gasto.Hoja = Data.HojaDL.GetHoja(gasto.IdHoja.Value);
            }

            return gasto;
        }

        public static Gasto GetGasto(int idGasto)
        {
            Gasto gasto = Data.GastoDL.GetGasto(idGasto);

            return GetDatosGasto(gasto);
        }

        public static void ActualizarGasto(Gasto gasto, int idUsuario)
        {
            int? idHoja = null;

            //Recalculamos el importe total del gasto
            gasto.ImporteTotal = gasto.Unidades.GetValueOrDefault() * gasto.ImporteUnidad.GetValueOrDefault();

            //reseteamos la baja del gasto
            gasto.IndBaja = false;

            //Si exixte, actualizamos
            if (gasto.IdGasto > 0)
            {
                Gasto g = GetGasto(gasto.IdGasto);
                // If the identifier is positive but no row exists, nothing is written and idHoja
                // stays null, so no sheet total is refreshed.
                if (g != null)
                {
                    idHoja = g.IdHoja;

                    // The sheet is always taken from the stored row, so an edit can't move an
                    // expense to another sheet.
                    gasto.IdHoja = g.IdHoja;

                    Data.GastoDL.UpdateGasto(gasto);
                }
            }
            else //Si no existe, creamos
            {
                //Buscamos si tiene la hoja creada, en caso contrario la añadimos
                Hoja hojaVigente = HojaBL.GetHojaVigente(idUsuario);
                if (hojaVigente != null)
                {
                    idHoja = hojaVigente.IdHoja;
                    gasto.IdHoja = hojaVigente.IdHoja;
                }
                else
                {
                    idHoja = HojaBL.CrearHoja(idUsuario);
                    // When sheet creation returns null, the expense is still added, without a
                    // sheet.
                    if(idHoja != null)
                        gasto.IdHoja = idHoja.Value;
                }


                //Aádimos el gasto
                Data.GastoDL.AddGasto(gasto);
            }

            //Actualizamos el importe total de la hoja
            if (idHoja != null)
                HojaBL.ActualizarImporteTotal(idHoja.Value);
        }

        public static bool PuedeEditarGastoByUsuario(int idGasto,int idUsuario)
        {
            bool editar = false;

            //Compronaremos que el gasto cpertezca al usuario y a la hoja vigente (hoja con hojaestado = estado editando)
            Gasto gasto = GastoBL.GetGasto(idGasto);
            if (gasto != null)
            {
                Hoja hoja = HojaBL.GetHoja(gasto.IdHoja.GetValueOrDefault());
                if (hoja != null)
                {
                    // Editing is allowed only on open sheets whose creator is the given user;
                    // approved or denied sheets return false.
                    if (hoja.IdHojaEstadoTipo == (int)HojaEstadoTipoEnum.ABIERTA && hoja.IdHojaEstadoTipo != null)
                        if (hoja.IdUsuarioCreador.GetValueOrDefault() == idUsuario)
                            editar = true;
                }
            }

            return editar;
        }

        public static bool EliminarGasto(int idGasto)
        {
            Gasto gasto = Data.GastoDL.GetGasto(idGasto);
            if (gasto != null)
            {
                gasto.IndBaja = true;
                Data.GastoDL.UpdateGasto(gasto);
                if (gasto.IdHoja != null)
                    HojaBL.ActualizarImporteTotal(gasto.IdHoja.Value);
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
