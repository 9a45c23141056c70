using System;
using System.Linq;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;
using Xunit;

namespace Tests
{
    public class Area1Tests : PruebaBD
    {
        [Fact]
        public void Estados()
        {
            var s = new SJ_Cat_Estados();
            s.agregar(new MJ_Cat_Estados { Idedo = 1, Clv_edo = "01", Estado = "Aguascalientes", Fechainicio = Dia(1) });
            s.agregar(new MJ_Cat_Estados { Idedo = 2, Clv_edo = "02", Estado = "Baja California", Fechainicio = Dia(1) });
            Assert.Equal(new[] { 1, 2 }, s.lista().Select(e => e.Idedo));
            Assert.Equal("02", s.obtenerPorIdEdo(2).Clv_edo);
            Assert.Single(s.listaPorIdEdo(1));
            Assert.Equal(2, s.listaPorIdEdo(2, 2).Single().Idedo);
            s.actualizar(new MJ_Cat_Estados { Idedo = 2, Clv_edo = "02", Estado = "BC", Fechainicio = Dia(1), Fechafin = Dia(3) });
            Assert.Equal("BC", s.obtenerPorIdEdo(2).Estado);
            Assert.Equal(Dia(3), s.obtenerPorIdEdo(2).Fechafin);
            s.eliminarPorIdEdo(1);
            Assert.Null(s.obtenerPorIdEdo(1));
        }
    }
}
