/*
 * Maintains expense types through the data layer with an upsert that always clears the removal
 * flag and a soft delete that only flags the type and keeps its row.
 */
using GestorGastos.Model;
using System.Collections.Generic;

namespace GestorGastos.Business
{
    public class GastoTipoBL
    {
        public static List<GastoTipo> GetGastosTipos()
        {
            return Data.GastoTipoDL.GetGastosTipos();
        }

        public static GastoTipo GetGastoTipo(int idGastoTipo)
        {
            return Data.GastoTipoDL.GetGastoTipo(idGastoTipo);
        }

        public static void ActualizarGastoTipo(GastoTipo gastoTipo)
        {
            GastoTipo t = GetGastoTipo(gastoTipo.IdGastoTipo);
            gastoTipo.IndBaja = false;

            if (t == null)
            {
                Data.GastoTipoDL.AddGastoTipo(gastoTipo);
            }
            else
            {
                Data.GastoTipoDL.UpdateGastoTipo(gastoTipo);
            }
        }

        public static void EliminarGastoTipo(int idGastoTipo)
        {
            GastoTipo t = GetGastoTipo(idGastoTipo);
            // An unknown identifier is ignored silently, and expenses already using the type are
            // not touched.
            if(t != null)
            {
                t.IndBaja = true;
                Data.GastoTipoDL.UpdateGastoTipo(t);
            }
        }
    }
}
