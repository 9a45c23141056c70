/*
 * Row holding a U_A string and a required Fecha.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_V110
    {
        public string U_A { get; set; }
        public DateTime Fecha { get; set; }
    }
}
