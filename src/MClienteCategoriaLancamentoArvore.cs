/*
 * Adds parent-category fields to a client category record and turns a flat array of such records
 * into a two-level display list. dsNomeComposto joins the parent and child names, and
 * OrdenaCategoriasSubCategorias places each root category before its children, indenting the
 * children's dsNome.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
using System.Linq;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TClienteCategoriaLancamento")]
    [Serializable]
    public class MClienteCategoriaLancamentoArvore : MClienteCategoriaLancamento
    {
        /// <summary>
        /// Int32.MinValue means no parent; OrdenaCategoriasSubCategorias treats only this value as
        /// a root.
        /// </summary>
        private int _cdCategoriaLancamentoPai = int.MinValue;
        public MClienteCategoriaLancamentoArvore()
            : base()
        {
        }

        [DataReference(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai")]
        public int cdCategoriaLancamentoPai
        {
            get { return _cdCategoriaLancamentoPai; }
            set { _cdCategoriaLancamentoPai = value; }
        }

        private string _dsNome;
        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        
        private string _dsNomePai;
        [DataReference(typeof(_MMONCategoriaLancamento1), "dsNome")]
        public string dsNomePai
        {
            get { return _dsNomePai; }
            set { _dsNomePai = value; }
        }
        
        [NoAutoDataLayerFill]
        public string dsNomeComposto
        {
            get
            {
                // Parent "Despesas" and child " Custas: fixas " give "Despesas : Custas fixas":
                // the child is trimmed and loses its colons, so " : " stays the only separator it
                // adds.
                if(_dsNomePai == null || _dsNomePai.Trim() == "")
                {
                    return dsNome;
                }
                else
                {
                    return _dsNomePai + " : " + dsNome.Trim().Replace(":", "");
                }
            }
        }

        public static MClienteCategoriaLancamentoArvore[] OrdenaCategoriasSubCategorias(MClienteCategoriaLancamentoArvore[] categorias)
        {
            var lista = new System.Collections.ArrayList();
            // Roots keep their input order, each followed by its direct children; children of
            // children and categories whose parent is not a root are left out of the result.
            for(int i = 0; i < categorias.Length; i++)
            {
                if (categorias[i].cdCategoriaLancamentoPai == int.MinValue)
                {
                    lista.Add(categorias[i]);
                    for (int x = 0; x < categorias.Length; x++)
                    {
                        // Empty names are skipped but a null name passes; the prefix is written
                        // into the input objects, so calling this twice indents twice.
                        if (categorias[x].cdCategoriaLancamentoPai == categorias[i].cdCategoriaLancamento &&
                            categorias[x].dsNome != "")
                        {
                            categorias[x].dsNome = "   -" + categorias[x].dsNome;
                            lista.Add(categorias[x]);
                        }
                    }
                }
            }
            return (MClienteCategoriaLancamentoArvore[])lista.ToArray(typeof(MClienteCategoriaLancamentoArvore));
        }
    }
}
