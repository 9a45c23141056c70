/*
 * Forwards search requests to DAOJ_BusquedaInteligente and returns its result unchanged. Each
 * request is made of a date string, four param strings and three v strings. Every method builds a
 * fresh DAO object per call, so the class holds no state and calls may come in any order. The
 * variants differ only in an optional trailing integer that narrows the search, and in the shape
 * of the result: CargaDatos returns a DataTable, while the rest return lists of
 * MJ_BusquedaInteligente.
 */
using System.Collections.Generic;

namespace SERVICES.ServicesJ {
    public class SJ_BusquedaInteligente {
        public List<MODELS.ModelosJ.MJ_BusquedaInteligente> listaxPrestadora(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idPrestadora){
            DAO.DAOJ.DAOJ_BusquedaInteligente daoj_busqueda = new DAO.DAOJ.DAOJ_BusquedaInteligente();
            return daoj_busqueda.listaxPrestadora(fecha, param1, param2, param3, param4, v1, v2, v3, idPrestadora);
        }

        public List<MODELS.ModelosJ.MJ_BusquedaInteligente> lista(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3)
        {
            DAO.DAOJ.DAOJ_BusquedaInteligente daoj_busqueda = new DAO.DAOJ.DAOJ_BusquedaInteligente();
            return daoj_busqueda.lista(fecha, param1, param2, param3, param4, v1, v2, v3);
        }

        /// <summary>
        /// Takes the same arguments as listaxPrestadora but returns an untyped DataTable, so
        /// callers read columns by name instead of through model properties. None of the eight
        /// strings or the integer is checked here before it reaches the DAO.
        /// </summary>
        public System.Data.DataTable CargaDatos(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3,int IdPrestadora ) {
            DAO.DAOJ.DAOJ_BusquedaInteligente daoj_busqueda = new DAO.DAOJ.DAOJ_BusquedaInteligente();
            return daoj_busqueda.CargaDatos(fecha, param1, param2, param3, param4, v1, v2, v3, IdPrestadora);
        }

        public List<MODELS.ModelosJ.MJ_BusquedaInteligente> listaIdoc(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idoC) {
            DAO.DAOJ.DAOJ_BusquedaInteligente daoj_busqueda = new DAO.DAOJ.DAOJ_BusquedaInteligente();
            return daoj_busqueda.listaIdoc(fecha, param1, param2, param3, param4, v1, v2, v3, idoC);
        }

        public List<MODELS.ModelosJ.MJ_BusquedaInteligente> listaIdDL(string fecha, string param1, string param2, string param3, string param4, string v1, string v2, string v3, int idDL)
        {
            DAO.DAOJ.DAOJ_BusquedaInteligente daoj_busqueda = new DAO.DAOJ.DAOJ_BusquedaInteligente();
            return daoj_busqueda.listaIdDL(fecha, param1, param2, param3, param4, v1, v2, v3, idDL);
        }
    }
}
