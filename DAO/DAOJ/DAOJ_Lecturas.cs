using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_Lecturas
    {
        // Los loggers del medidor con esa serie, por sus unidades de medicion.
        internal const string LoggersDelMedidor = "SELECT u.id_logs FROM master_unidadmedicion u JOIN master_medidores m ON m.id_medidor = u.idmedidor WHERE m.serie_medidor = @p0";

        // Valor: la lectura (la clase Lectura no puede tener un miembro Lectura).
        public List<Lectura> ObtenerLecturas(string medidor) { return AccesoDatos.Lista<Lectura>("SELECT fecha, lectura AS valor FROM master_lecturas WHERE id_logs IN (" + LoggersDelMedidor + ") ORDER BY fecha", medidor); }
    }
}
