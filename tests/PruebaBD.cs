using System;
using System.IO;
using DAO.StandardServices.ParaBaseDeDatos;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Base of the tests: before each test, rebuilds the schema of DAO/BaseDeDatos.sql in the
    /// database that DAO_CONEXION names.
    /// </summary>
    public abstract class PruebaBD
    {
        static string esquema;

        protected PruebaBD()
        {
            if (esquema == null)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "DAO", "BaseDeDatos.sql"))) dir = Path.GetDirectoryName(dir);
                esquema = File.ReadAllText(Path.Combine(dir, "DAO", "BaseDeDatos.sql"));
            }
            AccesoDatos.Ejecutar("DROP SCHEMA public CASCADE; CREATE SCHEMA public; " + esquema);
        }

        protected static DateTime Dia(int dia, int mes = 1, int anio = 2024) { return new DateTime(anio, mes, dia); }
    }
}
