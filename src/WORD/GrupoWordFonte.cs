/*
 * Loads a tree of GrupoWord groups and their Campo fields once from an XML file under the
 * application base directory, and answers lookups over that tree. The single instance is created
 * on first access to Instancia, and its constructor parses the whole file. PegaGruposDoXML walks
 * the root's Group nodes, GeraGrupoWord recurses into nested Group and Component nodes, and the
 * Preenche methods copy non-empty attributes onto each object. PegaGruposCriados flattens the tree
 * depth-first, and PegaGrupoWORDPorTag searches that flat list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages.WORD
{
    public class GrupoWordFonte
    {

            /// <summary>
            /// Caminho do XML pré-estruturado dos grupos. ex: [GrupoPadrao]->[Processo]
            /// </summary>
            static readonly string XmlUrl = AppDomain.CurrentDomain.BaseDirectory + "Word\\estrutura.xml";

            /// <summary>
            /// Set on the first read of Instancia and then reused for the life of the AppDomain.
            /// </summary>
            static GrupoWordFonte _instancia = null;
            /// <summary>
            /// Holds only the top-level groups; nested groups are reached through each group's
            /// Children.
            /// </summary>
            List<GrupoWord> _todosGruposDoXML;

            private GrupoWordFonte()
            {
                // Parsing runs here, so a missing file, a non-Group node under root, or an
                // unparsable number or boolean raises its exception from the first Instancia
                // access.
                _todosGruposDoXML = PegaGruposDoXML(XmlUrl);
            }

            public static GrupoWordFonte Instancia
            {
                get
                {
                    if (_instancia == null)
                    {
                        _instancia = new GrupoWordFonte();
                    }
                    return _instancia;
                }
            }

            /// <summary>
            /// Rebuilds the flattened list on every call and compares with Equals, which is
            /// case-sensitive; with duplicate tags the first group in depth-first order wins.
            /// </summary>
            public GrupoWord PegaGrupoWORDPorTag(string nome)
            {
                foreach (GrupoWord grupo in PegaGruposCriados())
                {
                    // A group without a "tag" attribute keeps whatever Tag GrupoWord starts with;
                    // if that is null, the group is skipped.
                    if (grupo.Tag != null && grupo.Tag.Equals(nome)) return grupo;
                }
                // No group carries the requested tag.
                return null;
            }

            List<GrupoWord> PegaGruposDoXML(string xmlPath)
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(xmlPath);
                // The document's first child node is used as the root.
                XmlNode root = xmldoc.ChildNodes.Item(0);
                List<GrupoWord> listaRetorno = new List<GrupoWord>();
                // Each direct child of root must be named Group; a comment node there has the name
                // "#comment" and also throws.
                foreach (XmlNode grupoNode in root)
                {
                    if (grupoNode.Name.Equals("Group"))
                    {
                        // Children are built before this group's own attributes are read; nested
                        // groups already point through Parent at this same object, so filling it
                        // afterwards is still seen by them.
                        GrupoWord grupoAtual = GeraGrupoWord(grupoNode);

                        PreencheGrupoComXMLData(grupoAtual, grupoNode);
                        listaRetorno.Add(grupoAtual);
                    }
                    else
                        throw new InvalidOperationException("Não se pode ter uma tag diferente de Group abaixo de root");
                }
                return listaRetorno;
            }

            /// <summary>
            /// Recursive: Component nodes become Campo entries and Group nodes become child groups.
            /// Any other node name is ignored here, unlike directly under root, where it throws.
            /// </summary>
            GrupoWord GeraGrupoWord(XmlNode grupoNode)
            {
                GrupoWord retorno = new GrupoWord();

                foreach (XmlNode node in grupoNode.ChildNodes)
                {
                    if (node.Name.Equals("Component"))
                    {
                        Campo campoAtual = PreencheCampoComXMLData(node);
                        retorno.Campos.Add(campoAtual);
                    }
                    else if (node.Name.Equals("Group"))
                    {
                        GrupoWord grupoAtual = GeraGrupoWord(node);
                        // The nested group's own attributes are filled here, because the caller
                        // only fills the outermost group.
                        PreencheGrupoComXMLData(grupoAtual, node);
                        grupoAtual.Parent = retorno;
                        retorno.Children.Add(grupoAtual);
                    }
                }

                return retorno;
            }

            /// <summary>
            /// Each attribute is applied only when present and non-empty; otherwise the property
            /// keeps whatever Campo or InfoFiltroWord starts with.
            /// </summary>
            Campo PreencheCampoComXMLData(XmlNode node)
            {
                //verifica se a tag do filtro deve ser preenchida
                InfoFiltroWord infoFiltro = new InfoFiltroWord();

                if (node.Attributes["filterText"] != null && node.Attributes["filterText"].Value != "")
                {
                    infoFiltro.Texto = node.Attributes["filterText"].Value;
                }

                if (node.Attributes["filterType"] != null && node.Attributes["filterType"].Value != "")
                {
                    // The cast does not check the enum's defined values, e.g. filterType="2" gives
                    // (FilterMethod)2 whether or not it is named; non-numeric text throws
                    // FormatException.
                    infoFiltro.Tipo = (WordColumnAttribute.FilterMethod) Int32.Parse(node.Attributes["filterType"].Value);
                }

                if (node.Attributes["enumType"] != null && node.Attributes["enumType"].Value != "")
                {
                    // Type.GetType returns null when the name cannot be resolved, so an unknown
                    // enumType leaves TipoEnum null rather than failing.
                    infoFiltro.TipoEnum = System.Type.GetType(node.Attributes["enumType"].Value);
                }
                if (node.Attributes["tipoNumerico"] != null && node.Attributes["tipoNumerico"].Value != "")
                {
                    infoFiltro.TipoNumerico = (TipoNumerico)Int32.Parse(node.Attributes["tipoNumerico"].Value);
                    
                }

                if (node.Attributes["formatacao"] != null && node.Attributes["formatacao"].Value != "")
                {
                    infoFiltro.Formato = (WordColumnAttribute.FormatType)Int32.Parse(node.Attributes["formatacao"].Value);
                }
                
                //preenche o campo
                Campo retorno = new Campo();

                if (node.Attributes["name"] != null && node.Attributes["name"].Value != "")
                {
                    retorno.dsNome = node.Attributes["name"].Value;
                }

                if (node.Attributes["tag"] != null && node.Attributes["tag"].Value != "")
                {
                    retorno.Tag = node.Attributes["tag"].Value;
                }

                if (node.Attributes["exampleText1"] != null && node.Attributes["exampleText1"].Value != "")
                {
                    retorno.dsTextoExemplo1 = node.Attributes["exampleText1"].Value;
                }

                if (node.Attributes["exampleText2"] != null && node.Attributes["exampleText2"].Value != "")
                {
                    retorno.dsTextoExemplo2 = node.Attributes["exampleText2"].Value;
                }

                // Assigned even when no filter attribute was present, so InfoFiltro is never left
                // unset by this method.
                retorno.InfoFiltro = infoFiltro;
             
                if (node.Attributes["visivelPorPadrao"] != null && node.Attributes["visivelPorPadrao"].Value != "")
                {
                    // Boolean.Parse accepts only "true" or "false" (any case); a value such as "1"
                    // throws.
                    retorno.VisivelPorPadrao = Boolean.Parse(node.Attributes["visivelPorPadrao"].Value);
                }

                if (node.Attributes["geraFiltro"] != null && node.Attributes["geraFiltro"].Value != "")
                {
                    retorno.GeraFiltro = Boolean.Parse(node.Attributes["geraFiltro"].Value);
                }

                return retorno;
            }

            /// <summary>
            /// Same rule as for fields: only present, non-empty attributes overwrite the group's
            /// properties.
            /// </summary>
            void PreencheGrupoComXMLData(GrupoWord grupoAtual, XmlNode node)
            {
                if (node.Attributes["name"] != null && node.Attributes["name"].Value != "")
                {
                    grupoAtual.Nome = node.Attributes["name"].Value;
                }

                if (node.Attributes["tag"] != null && node.Attributes["tag"].Value != "")
                {
                    grupoAtual.Tag = node.Attributes["tag"].Value;
                }

                if (node.Attributes["geraFiltro"] != null && node.Attributes["geraFiltro"].Value != "")
                {
                    grupoAtual.GeraFiltro = Boolean.Parse(node.Attributes["geraFiltro"].Value);

                }
                if (node.Attributes["data"] != null && node.Attributes["data"].Value != "")
                {
                    grupoAtual.Data = node.Attributes["data"].Value;
                }
            }

            /// <summary>
            /// Retorna novos grupos criados inclusive os descendentes
            /// </summary>
            public List<GrupoWord> PegaGruposCriados()
            {
                // The list is built fresh on each call. Example: root groups A (child B, whose
                // child is C) and D give [A, B, C, D].
                List<GrupoWord> grupos = new List<GrupoWord>();
 
                foreach (GrupoWord grupoWord in _todosGruposDoXML)
                {
                    grupos.Add(grupoWord);
                    grupos.AddRange(TodosDescendentes(grupoWord));
                }
                return grupos;
            }

            /// <summary>
            /// Pre-order recursion: each child is added, then all of its descendants, before moving
            /// to the next sibling.
            /// </summary>
            IEnumerable<GrupoWord> TodosDescendentes(GrupoWord grupo)
            {
                List<GrupoWord> descendentes = new List<GrupoWord>();
                foreach (GrupoWord grupoFilho in grupo.Children)
                {
                    descendentes.Add(grupoFilho);
                    descendentes.AddRange(TodosDescendentes(grupoFilho));
                }
                return descendentes;
            }
    }
}
