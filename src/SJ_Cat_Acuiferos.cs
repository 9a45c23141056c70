/*
 * Guards create, update, delete and query operations on MJ_Cat_Acuiferos records before handing
 * them to DAOJ_Cat_Acuiferos. Writes first look the record up through this same class: an update
 * needs an existing row, an insert needs none, and both require certain fields to be non-null.
 * Integer identifiers and paging bounds go through ValidaRegex. Each check is registered on one
 * validator and settled by a final validacion() call. No instance state is kept, and each method
 * builds its own DAO and validator.
 */
using System;
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_Acuiferos
    {
        /// <summary>
        /// Updates only when the record is found by its integer key Idacuifero and Idacuifero,
        /// Id_acuifero, Fechainicio and Nom_acui are all set; otherwise it returns without writing
        /// or signalling. The lookup runs the integer check on Idacuifero, and the full field
        /// validation then runs before the DAO write.
        /// </summary>
        public void actualizar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            if (mj_cat_acuiferos != null && obtenerPorIdAcuifero(mj_cat_acuiferos.Idacuifero) != null)
            {
                if (mj_cat_acuiferos.Idacuifero != 0 && mj_cat_acuiferos.Id_acuifero != null && mj_cat_acuiferos.Fechainicio != null && mj_cat_acuiferos.Nom_acui != null)
                {
                    mj_catAcuiferoRegex(mj_cat_acuiferos);

                    DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
                    daoj_cat_acuiferos.actualizar(mj_cat_acuiferos);
                }
            }
        }

        /// <summary>
        /// Duplicates are detected by the string key Id_acuifero, not by the integer Idacuifero
        /// that actualizar uses. A null model, an existing key or a missing required field ends the
        /// call with no insert and no signal.
        /// </summary>
        public void agregar(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            if (mj_cat_acuiferos != null && obtenerPorId_Acuifero(mj_cat_acuiferos.Id_acuifero)==null)
            {
                if (mj_cat_acuiferos.Id_acuifero != null && mj_cat_acuiferos.Fechainicio != null && mj_cat_acuiferos.Nom_acui != null)
                {
                    DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
                    daoj_cat_acuiferos.agregar(mj_cat_acuiferos);
                }
            }
        }
            
        public void eliminarPorIdAcuifero(int IdAcuifero)
        {
            idAcuiferoRegex(IdAcuifero);

            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            daoj_cat_acuiferos.eliminarPorIdAcuifero(IdAcuifero);
        }

        public List<MJ_Cat_Acuiferos> lista()
        {
            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            return daoj_cat_acuiferos.lista();
        }

        public List<MJ_Cat_Acuiferos> listaAcuiferoPorCveEdo(String IdEdo) {
            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            return daoj_cat_acuiferos.listaAcuiferoPorCveEdo(IdEdo);
        }

        public List<MJ_Cat_Acuiferos> listaPorIdAcuifero(int IdAcuifero)
        {
            idAcuiferoRegex(IdAcuifero);

            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            return daoj_cat_acuiferos.listaPorIdAcuifero(IdAcuifero);
        }

        /// <summary>
        /// This paging overload checks both bounds with the positive-integer rule before the DAO
        /// receives them.
        /// </summary>
        public List<MJ_Cat_Acuiferos> listaPorIdAcuifero(int filaInicio, int filaFin)
        {
            enterosPositivosRegex(filaInicio, filaFin);

            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            return daoj_cat_acuiferos.listaPorIdAcuifero(filaInicio, filaFin);
        }

        public MJ_Cat_Acuiferos obtenerPorIdAcuifero(int IdAcuifero)
        {
            idAcuiferoRegex(IdAcuifero);

            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            return daoj_cat_acuiferos.obtenerPorIdAcuifero(IdAcuifero);
        }

        /// <summary>
        /// Sends the lookup by string key to the DAO with no regex check. agregar treats a null
        /// result here as permission to insert.
        /// </summary>
        public MJ_Cat_Acuiferos obtenerPorId_Acuifero(String Id_Acuifero) {
            DAOJ_Cat_Acuiferos daoj_cat_acuiferos = new DAOJ_Cat_Acuiferos();
            return daoj_cat_acuiferos.obtenerPorId_Acuifero(Id_Acuifero);
        }

        /// <summary>
        /// Registers a check for every model field, including Fechafin, Usuariocambio, Fechacambio
        /// and Idcambio, which actualizar does not require. Usuariocambio gets letrasYNumeros
        /// rather than generalSQLInjection. validacion() runs once, after all checks.
        /// </summary>
        void mj_catAcuiferoRegex(MJ_Cat_Acuiferos mj_cat_acuiferos)
        {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(mj_cat_acuiferos.Idacuifero);
            regex.generalSQLInjection(mj_cat_acuiferos.Id_acuifero);
            regex.fecha(mj_cat_acuiferos.Fechainicio);
            regex.fecha(mj_cat_acuiferos.Fechafin);
            regex.generalSQLInjection(mj_cat_acuiferos.Nom_acui);
            regex.letrasYNumeros(mj_cat_acuiferos.Usuariocambio);
            regex.fecha(mj_cat_acuiferos.Fechacambio);
            regex.enteros(mj_cat_acuiferos.Idcambio);
            regex.validacion();
        }

        void idAcuiferoRegex(int idacuifero) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(idacuifero);
            regex.validacion();
        }

        void enterosPositivosRegex(int entero1, int entero2) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enterosPositivos(entero1);
            regex.enterosPositivos(entero2);
            regex.validacion();
        }
    }
}
