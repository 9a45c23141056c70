/*
 * Row holding a meter's series, its ID_Estatus and an optional IdPrestadora at a given Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_MedidoresHistoricos
    {
        public int ID_Medidor { get; set; }
        public DateTime Fecha { get; set; }
        public string Serie_Medidor { get; set; }
        public int ID_Estatus { get; set; }
        public int? IdPrestadora { get; set; }
    }
}
