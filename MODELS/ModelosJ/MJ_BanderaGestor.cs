/*
 * Row pairing Idbandera with a Nombre and an optional Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_BanderaGestor
    {
        public int Idbandera { get; set; }
        public string Nombre { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
