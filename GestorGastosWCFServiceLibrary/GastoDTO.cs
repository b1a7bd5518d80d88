/*
 * Extends Model.Gasto with DescGastoTipo and a nullable PuedeEditarGasto that GGMapeo never sets.
 */
namespace GestorGastosWCFServiceLibrary
{
    public class GastoDTO : GestorGastos.Model.Gasto
    {
        public string DescGastoTipo { get; set; }

        public bool? PuedeEditarGasto { get; set; }
    }

   
}
