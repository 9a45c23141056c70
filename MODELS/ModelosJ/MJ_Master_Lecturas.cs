/*
 * One decimal Lectura for an Id_Logs at a Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Master_Lecturas
    {
        public int Id_Logs { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Lectura { get; set; }
    }
}
