using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.StandardServices.ParaBaseDeDatos;

namespace DAO.DAOJ
{
    public class DAOJ_REPDACNA
    {
        /// <summary>The REPDA DORLEZO list, which an outside program fills.</summary>
        public List<MJ_REPDA_DORLEZO> ListaRepdaDORLEZO() { return AccesoDatos.Lista<MJ_REPDA_DORLEZO>("SELECT * FROM repdacna ORDER BY unico"); }
    }
}
