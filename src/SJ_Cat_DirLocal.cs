/*
 * Guards writes and queries on MJ_Cat_DirLocal records before passing them to DAOJ_Cat_DirLocal.
 * Both write methods call obtenerPorIdDl first: an update needs the Iddl row to exist, an insert
 * needs it absent. Each write then checks required fields and runs the full regex validation.
 * Integer keys and paging bounds are checked through ValidaRegex, with validacion() called after
 * all checks are registered. Every method creates its own DAO and validator, so no state carries
 * between calls.
 */
using System.Collections.Generic;
using MODELS.ModelosJ;
using DAO.DAOJ;

namespace SERVICES.ServicesJ
{
    public class SJ_Cat_DirLocal
    {
        /// <summary>
        /// The lookup runs iddlRegex on Iddl before the existence test. The whole model is then
        /// validated ahead of the DAO update. If any condition fails, the method returns without a
        /// signal.
        /// </summary>
        public void actualizar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            if (mj_cat_dirlocal != null && obtenerPorIdDl(mj_cat_dirlocal.Iddl) != null)
            {
                // Only Iddl, Id_dl and Fechainicio are required, and the name may be null.
                if (mj_cat_dirlocal.Iddl != 0 && mj_cat_dirlocal.Id_dl != 0 && mj_cat_dirlocal.Fechainicio != null)
                {
                    mj_cat_dirLocalRegex(mj_cat_dirlocal);

                    DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
                    daoj_cat_dirlocal.actualizar(mj_cat_dirlocal);
                }
            }
        }

        /// <summary>
        /// Inserts when no record has this Iddl. Unlike actualizar, it does not demand Iddl != 0,
        /// so a model with Iddl 0 is accepted whenever the lookup for 0 returns null.
        /// </summary>
        public void agregar(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            if (mj_cat_dirlocal != null && obtenerPorIdDl(mj_cat_dirlocal.Iddl) == null)
            {
                if (mj_cat_dirlocal.Id_dl != 0 && mj_cat_dirlocal.Fechainicio != null)
                {
                    mj_cat_dirLocalRegex(mj_cat_dirlocal);

                    DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
                    daoj_cat_dirlocal.agregar(mj_cat_dirlocal);
                }
            }
        }

        public void eliminarPorIdDl(int IdDl)
        {
            iddlRegex(IdDl);

            DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
            daoj_cat_dirlocal.eliminarPorIdDl(IdDl);
        }

        public List<MJ_Cat_DirLocal> lista()
        {
            DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
            return daoj_cat_dirlocal.lista();
        }

        /// <summary>
        /// This string overload skips the integer check and passes IdDl to the DAO as given.
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(string IdDl) {
            DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
            return daoj_cat_dirlocal.listaPorIdDl(IdDl);
        }

        /// <summary>
        /// Both bounds must pass the positive-integer check before the DAO sees them.
        /// </summary>
        public List<MJ_Cat_DirLocal> listaPorIdDl(int filaInicio, int filaFin)
        {
            enterosPositivos(filaInicio, filaFin);

            DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
            return daoj_cat_dirlocal.listaPorIdDl(filaInicio, filaFin);
        }

        public MJ_Cat_DirLocal obtenerPorIdDl(int IdDl)
        {
            iddlRegex(IdDl);

            DAOJ_Cat_DirLocal daoj_cat_dirlocal = new DAOJ_Cat_DirLocal();
            return daoj_cat_dirlocal.obtenerPorIdDl(IdDl);
        }

        /// <summary>
        /// Nom_dl, Tipo and Usuariocambio go through generalSQLInjection, and the three dates go
        /// through fecha. validacion() runs after every field is registered.
        /// </summary>
        void mj_cat_dirLocalRegex(MJ_Cat_DirLocal mj_cat_dirlocal)
        {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(mj_cat_dirlocal.Iddl);
            regex.enteros(mj_cat_dirlocal.Id_dl);
            regex.fecha(mj_cat_dirlocal.Fechainicio);
            regex.fecha(mj_cat_dirlocal.Fechafin);
            regex.generalSQLInjection(mj_cat_dirlocal.Nom_dl);
            regex.generalSQLInjection(mj_cat_dirlocal.Tipo);
            regex.generalSQLInjection(mj_cat_dirlocal.Usuariocambio);
            regex.fecha(mj_cat_dirlocal.Fechacambio);
            regex.enteros(mj_cat_dirlocal.Idcambio);
            regex.validacion();
        }

        void iddlRegex(int IdDl) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enteros(IdDl);
            regex.validacion();
        }

        void enterosPositivos(int entero1, int entero2) {
            DAO.StandardServices.ParaBaseDeDatos.ValidaRegex regex = new DAO.StandardServices.ParaBaseDeDatos.ValidaRegex();
            regex.enterosPositivos(entero1);
            regex.enterosPositivos(entero2);
            regex.validacion();
        }
    }
}
