using System;
using MODELS.ModelosJ;
using SERVICES.ServicesJ;

namespace Ejemplo
{
    /// <summary>
    /// Adds two states through SJ_Cat_Estados, tries one whose name carries SQL and lists the
    /// states. Needs DAO_CONEXION and the schema of DAO/BaseDeDatos.sql loaded.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            SJ_Cat_Estados estados = new SJ_Cat_Estados();
            estados.agregar(new MJ_Cat_Estados { Idedo = 1, Clv_edo = "01", Estado = "Aguascalientes", Fechainicio = DateTime.Today });
            estados.agregar(new MJ_Cat_Estados { Idedo = 2, Clv_edo = "02", Estado = "Baja California", Fechainicio = DateTime.Today });
            try
            {
                estados.agregar(new MJ_Cat_Estados { Idedo = 3, Clv_edo = "03", Estado = "x'; DROP TABLE cat_estados; --", Fechainicio = DateTime.Today });
            }
            catch (ArgumentException ex)
            {
                Console.WriteLine("Rechazado: " + ex.Message);
            }
            foreach (MJ_Cat_Estados estado in estados.lista())
                Console.WriteLine(estado.Idedo + " " + estado.Clv_edo + " " + estado.Estado);
        }
    }
}
