using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Consumos
    {
        // Valor: la lectura menos la anterior del mismo logger; la primera lectura no tiene consumo.
        public List<Lectura> ObtenerConsumos(string medidor) { return AccesoDatos.Lista<Lectura>("SELECT fecha, valor FROM (SELECT fecha, lectura - LAG(lectura) OVER (PARTITION BY id_logs ORDER BY fecha) AS valor FROM master_lecturas WHERE id_logs IN (" + DAOJ_Lecturas.LoggersDelMedidor + ")) c WHERE valor IS NOT NULL ORDER BY fecha", medidor); }
    }
}
