/*
 * Flat result row with one Lectura for an Id_Logs at Fecha, joined to meter, aprovechamiento,
 * titulo, concesionario, prestadora, Oc and Dl data whose numeric keys may be null.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_BusquedaInteligente
    {
        public int Id_Logs { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Lectura is decimal, so readings keep exact base-10 digits rather than binary
        /// floating-point values.
        /// </summary>
        public decimal Lectura { get; set; }
        public int? IdUM { get; set; }
        public string Serie_Medidor { get; set; }
        public string Id_Aprovechamiento { get; set; }
        public string Titulo { get; set; }
        public string Concesionario { get; set; }
        public int? IdPrestadora { get; set; }
        public string NombrePrestadora { get; set; }
        public int? IdOc { get; set; }
        public string Nom_Oc { get; set; }
        public int? IdDl { get; set; }
        public string Nom_Dl { get; set; }
    }
}
