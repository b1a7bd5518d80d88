/*
 * Checks that GGMapeo.MapearUsuario sets the user's Estado from IndBaja: "Baja" when true,
 * "Activo" when false or left at its default.
 */
using GestorGastos.Model;
using GestorGastosWCFServiceLibrary;
using Xunit;

namespace GestorGastos.Tests
{
    public class MapeoTests
    {
        [Fact]
        public void EstadoDelUsuarioSegunSuBaja()
        {
            Assert.Equal("Activo", GGMapeo.MapearUsuario(new Usuario { IndBaja = false }).Estado);
            Assert.Equal("Activo", GGMapeo.MapearUsuario(new Usuario()).Estado);
            Assert.Equal("Baja", GGMapeo.MapearUsuario(new Usuario { IndBaja = true }).Estado);
        }
    }
}
