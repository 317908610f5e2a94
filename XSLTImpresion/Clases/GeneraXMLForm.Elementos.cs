/*
 * Builds the elements of an XML form layout for printing: a rubro element holds fila rows, each
 * row holds casilla cells, and titulo elements can be attached to any node. Each helper creates
 * one element from the supplied XmlDocument and writes all its attributes as strings. It then
 * appends the element to the parent passed in and, except for AgregarTitulo, returns it so the
 * caller can nest more elements under it. GeneraDetalleDespachado uses AgregarFila and
 * AgregarCasilla to fill a rubro with one nine-cell row per dispatched product, or with six blank
 * rows when the collection is empty. The parent must belong to the same XmlDocument used to create
 * the children, because AppendChild rejects nodes owned by another document.
 */
using System;
using System.Xml;
using EVRITEC.Galileo.General.RecolectorFormularios.AS.Recolector;
using EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.AS.RecolectorDDJJ;

namespace EVRITEC.ZENTALIA.Fiscalizacion.Brilenex.XSLTImpresion.Clases
{
    public partial class GeneraXMLForm
    {
        #region Metodos Privados

        /// <summary>
        /// Agregamos la casilla al form
        /// </summary>
        private XmlNode AgregarCasilla(XmlDocument documento, XmlNode fila, string id, string codigo, string valor, string tipo, string estilo, string correlativo, string ucolumnas, string tamanoCas, string etiqueta, string etiquetaVisible, string columnas, string alineacion)
        {
            // Creates a plain cell. id, codigo, valor, tipo, estilo, correlativo, the column span,
            // size, label and alignment come from the arguments, while borde, multilinea, lineas,
            // orientacion, visible, anchoControl and tamanoTexto are fixed defaults. A few extra
            // attributes depend on tipo and valor.
            XmlNode casilla = documento.CreateElement("casilla");

            XmlAttribute xId = documento.CreateAttribute("id");
            xId.Value = id;
            casilla.Attributes.Append(xId);

            XmlAttribute xCodigo = documento.CreateAttribute("codigo");
            xCodigo.Value = codigo;
            casilla.Attributes.Append(xCodigo);

            // valorCodigo is always written empty; only valorPredeterminado carries the caller's
            // valor.
            XmlAttribute xValorCodigo = documento.CreateAttribute("valorCodigo");
            xValorCodigo.Value = string.Empty;
            casilla.Attributes.Append(xValorCodigo);

            XmlAttribute xValorPrede = documento.CreateAttribute("valorPredeterminado");
            xValorPrede.Value = valor;
            casilla.Attributes.Append(xValorPrede);

            XmlAttribute xTipo = documento.CreateAttribute("tipo");
            xTipo.Value = tipo;
            casilla.Attributes.Append(xTipo);

            XmlAttribute xEstilo = documento.CreateAttribute("estilo");
            xEstilo.Value = estilo;
            casilla.Attributes.Append(xEstilo);

            XmlAttribute xCorre = documento.CreateAttribute("correlativo");
            xCorre.Value = correlativo;
            casilla.Attributes.Append(xCorre);

            // Cells built here always get borde "no", so a border cannot be asked for through this
            // method.
            XmlAttribute xBorde = documento.CreateAttribute("borde");
            xBorde.Value = "no";
            casilla.Attributes.Append(xBorde);

            XmlAttribute xUnicol = documento.CreateAttribute("unionColumnas");
            xUnicol.Value = ucolumnas;
            casilla.Attributes.Append(xUnicol);

            XmlAttribute xTamCas = documento.CreateAttribute("tamanoCasilla");
            xTamCas.Value = tamanoCas;
            casilla.Attributes.Append(xTamCas);

            XmlAttribute xMulilinea = documento.CreateAttribute("multilinea");
            xMulilinea.Value = "no";
            casilla.Attributes.Append(xMulilinea);

            XmlAttribute xLineas = documento.CreateAttribute("lineas");
            xLineas.Value = "0";
            casilla.Attributes.Append(xLineas);

            XmlAttribute xOrienta = documento.CreateAttribute("orientacion");
            xOrienta.Value = string.Empty;
            casilla.Attributes.Append(xOrienta);

            XmlAttribute xVisible = documento.CreateAttribute("visible");
            xVisible.Value = "si";
            casilla.Attributes.Append(xVisible);

            XmlAttribute xLineas2 = documento.CreateAttribute("lineas");
            xLineas2.Value = "0";
            casilla.Attributes.Append(xLineas2);

            XmlAttribute xEtiqueta = documento.CreateAttribute("etiqueta");
            xEtiqueta.Value = etiqueta;
            casilla.Attributes.Append(xEtiqueta);

            XmlAttribute xEtiquetaVisible = documento.CreateAttribute("etiquetaVisible");
            xEtiquetaVisible.Value = etiquetaVisible;
            casilla.Attributes.Append(xEtiquetaVisible);

            XmlAttribute xColumnas = documento.CreateAttribute("columnas");
            xColumnas.Value = columnas;
            casilla.Attributes.Append(xColumnas);

            XmlAttribute xAlineacion = documento.CreateAttribute("alineacion");
            xAlineacion.Value = alineacion;
            casilla.Attributes.Append(xAlineacion);

            // anchoControl is fixed at "100%" and tamanoTexto at "8pt" for every plain cell, so
            // callers cannot change control width or text size through this method.
            XmlAttribute xAnchoControl = documento.CreateAttribute("anchoControl");
            xAnchoControl.Value = "100%";
            casilla.Attributes.Append(xAnchoControl);

            XmlAttribute xTamanoControl = documento.CreateAttribute("tamanoTexto");
            xTamanoControl.Value = "8pt";
            casilla.Attributes.Append(xTamanoControl);

            // The comparison is exact and case-sensitive, so only the string "true" on a "chk"
            // cell adds chequeado="si". Values such as "True" or "1" leave the attribute out
            // entirely rather than writing "no".
            if (valor == "true" && tipo == "chk")
            {
                XmlAttribute xCheq = documento.CreateAttribute("chequeado");
                xCheq.Value = "si";
                casilla.Attributes.Append(xCheq);
            }

            // For image cells valor doubles as the src, and codigo is reused as the unionFilas
            // value. A caller passing "img" therefore supplies both through those two arguments.
            if (tipo == "img")
            {
                XmlAttribute xSrc = documento.CreateAttribute("src");
                xSrc.Value = valor;
                casilla.Attributes.Append(xSrc);

                XmlAttribute xUnionFilas = documento.CreateAttribute("unionFilas");
                xUnionFilas.Value = codigo;
                casilla.Attributes.Append(xUnionFilas);
            }

            // The cell has no text content; everything it describes is carried in attributes.
            casilla.InnerText = string.Empty;
            // The cell is attached before it is returned, so a caller that ignores the return
            // value still finds it in the row. GeneraDetalleDespachado relies on this by
            // overwriting its casilla variable on each call.
            fila.AppendChild(casilla);
            return casilla;
        }

        /// <summary>
        /// Agregamos la casilla a la fila seleccionada para los Titulos de las Columnas
        /// </summary>
        private XmlNode AgregarCasillaTituloColumnas(XmlDocument documento, XmlNode fila, string id, string codigo, string valor, string tipo, string estilo, string correlativo, string ucolumnas, string tamanoCas, string etiqueta, string etiquetaVisible, string columnas, string alineacion, string descripcion)
        {
            // Column-title variant. It writes the same base attributes as AgregarCasilla up to
            // anchoControl, then adds codigoVisible="si", the descripcion text and fixed 50%/50%
            // widths for the description and control cells. It has no "img" branch, so an image
            // type gets no src or unionFilas here.
            XmlNode casilla = documento.CreateElement("casilla");

            XmlAttribute xId = documento.CreateAttribute("id");
            xId.Value = id;
            casilla.Attributes.Append(xId);

            XmlAttribute xCodigo = documento.CreateAttribute("codigo");
            xCodigo.Value = codigo;
            casilla.Attributes.Append(xCodigo);

            XmlAttribute xValorCodigo = documento.CreateAttribute("valorCodigo");
            xValorCodigo.Value = string.Empty;
            casilla.Attributes.Append(xValorCodigo);

            XmlAttribute xValorPrede = documento.CreateAttribute("valorPredeterminado");
            xValorPrede.Value = valor;
            casilla.Attributes.Append(xValorPrede);

            XmlAttribute xTipo = documento.CreateAttribute("tipo");
            xTipo.Value = tipo;
            casilla.Attributes.Append(xTipo);

            XmlAttribute xEstilo = documento.CreateAttribute("estilo");
            xEstilo.Value = estilo;
            casilla.Attributes.Append(xEstilo);

            XmlAttribute xCorre = documento.CreateAttribute("correlativo");
            xCorre.Value = correlativo;
            casilla.Attributes.Append(xCorre);

            XmlAttribute xBorde = documento.CreateAttribute("borde");
            xBorde.Value = "no";
            casilla.Attributes.Append(xBorde);

            XmlAttribute xUnicol = documento.CreateAttribute("unionColumnas");
            xUnicol.Value = ucolumnas;
            casilla.Attributes.Append(xUnicol);

            XmlAttribute xTamCas = documento.CreateAttribute("tamanoCasilla");
            xTamCas.Value = tamanoCas;
            casilla.Attributes.Append(xTamCas);

            XmlAttribute xMulilinea = documento.CreateAttribute("multilinea");
            xMulilinea.Value = "no";
            casilla.Attributes.Append(xMulilinea);

            XmlAttribute xLineas = documento.CreateAttribute("lineas");
            xLineas.Value = "0";
            casilla.Attributes.Append(xLineas);

            XmlAttribute xOrienta = documento.CreateAttribute("orientacion");
            xOrienta.Value = string.Empty;
            casilla.Attributes.Append(xOrienta);

            XmlAttribute xVisible = documento.CreateAttribute("visible");
            xVisible.Value = "si";
            casilla.Attributes.Append(xVisible);

            XmlAttribute xLineas2 = documento.CreateAttribute("lineas");
            xLineas2.Value = "0";
            casilla.Attributes.Append(xLineas2);

            XmlAttribute xEtiqueta = documento.CreateAttribute("etiqueta");
            xEtiqueta.Value = etiqueta;
            casilla.Attributes.Append(xEtiqueta);

            XmlAttribute xEtiquetaVisible = documento.CreateAttribute("etiquetaVisible");
            xEtiquetaVisible.Value = etiquetaVisible;
            casilla.Attributes.Append(xEtiquetaVisible);

            XmlAttribute xColumnas = documento.CreateAttribute("columnas");
            xColumnas.Value = columnas;
            casilla.Attributes.Append(xColumnas);

            XmlAttribute xAlineacion = documento.CreateAttribute("alineacion");
            xAlineacion.Value = alineacion;
            casilla.Attributes.Append(xAlineacion);

            XmlAttribute xAnchoControl = documento.CreateAttribute("anchoControl");
            xAnchoControl.Value = "100%";
            casilla.Attributes.Append(xAnchoControl);

            // codigoVisible is always "si" in this variant, whereas AgregarCasilla never writes
            // the attribute at all.
            XmlAttribute xCodigoVisible = documento.CreateAttribute("codigoVisible");
            xCodigoVisible.Value = "si";
            casilla.Attributes.Append(xCodigoVisible);

            // The description text is written as given even when empty; only the visibility flag
            // below depends on it.
            XmlAttribute xDescripcion = documento.CreateAttribute("descripcion");
            xDescripcion.Value = descripcion;
            casilla.Attributes.Append(xDescripcion);

            // descripcionVisible is added only when descripcion differs from the empty string. An
            // empty description leaves the attribute absent instead of writing "no".
            if (descripcion != string.Empty)
            {
                XmlAttribute xDescripcionVisible = documento.CreateAttribute("descripcionVisible");
                xDescripcionVisible.Value = "si";
                casilla.Attributes.Append(xDescripcionVisible);
            }

            // Same exact "true"/"chk" test as AgregarCasilla; here chequeado is appended after
            // descripcion in the attribute order.
            if (valor == "true" && tipo == "chk")
            {
                XmlAttribute xCheq = documento.CreateAttribute("chequeado");
                xCheq.Value = "si";
                casilla.Attributes.Append(xCheq);
            }

            // The description and control cells split the width evenly, 50% each.
            // AgregarCasillaColumnas2 takes both widths from the caller instead.
            XmlAttribute xAnchoCeldaDescripcion = documento.CreateAttribute("anchoCeldaDescripcion");
            xAnchoCeldaDescripcion.Value = "50%";
            casilla.Attributes.Append(xAnchoCeldaDescripcion);

            XmlAttribute xControlVisible = documento.CreateAttribute("controlVisible");
            xControlVisible.Value = "si";
            casilla.Attributes.Append(xControlVisible);

            XmlAttribute xAnchoCeldaControl = documento.CreateAttribute("anchoCeldaControl");
            xAnchoCeldaControl.Value = "50%";
            casilla.Attributes.Append(xAnchoCeldaControl);

            XmlAttribute xTamanoContro = documento.CreateAttribute("tamanoTexto");
            xTamanoContro.Value = "8pt";
            casilla.Attributes.Append(xTamanoContro);

            casilla.InnerText = string.Empty;
            fila.AppendChild(casilla);
            return casilla;
        }

        /// <summary>
        /// Agregamos la casilla a la fila seleccionada para los Titulos de las Columnas
        /// </summary>
        private XmlNode AgregarCasillaColumnas2(XmlDocument documento, XmlNode fila, string id, string codigo,
                                                string valor, string tipo, string estilo, string correlativo,
                                                string ucolumnas, string tamanoCas, string etiqueta,
                                                string etiquetaVisible, string columnas, string alineacion,
                                                string descripcion, string anchoDesc, string anchoCod, string anchoCeldaControl)
        {
            // Same attributes as AgregarCasillaTituloColumnas, but the caller supplies
            // anchoCeldaDescripcion (anchoDesc), anchoCeldaControl and an extra anchoCod
            // attribute, so each call can set its own widths. For example, anchoDesc "60%" with
            // anchoCeldaControl "40%" gives a 60/40 split where the other variant is always 50/50.
            XmlNode casilla = documento.CreateElement("casilla");

            XmlAttribute xId = documento.CreateAttribute("id");
            xId.Value = id;
            casilla.Attributes.Append(xId);

            XmlAttribute xCodigo = documento.CreateAttribute("codigo");
            xCodigo.Value = codigo;
            casilla.Attributes.Append(xCodigo);

            XmlAttribute xValorCodigo = documento.CreateAttribute("valorCodigo");
            xValorCodigo.Value = string.Empty;
            casilla.Attributes.Append(xValorCodigo);

            XmlAttribute xValorPrede = documento.CreateAttribute("valorPredeterminado");
            xValorPrede.Value = valor;
            casilla.Attributes.Append(xValorPrede);

            XmlAttribute xTipo = documento.CreateAttribute("tipo");
            xTipo.Value = tipo;
            casilla.Attributes.Append(xTipo);

            XmlAttribute xEstilo = documento.CreateAttribute("estilo");
            xEstilo.Value = estilo;
            casilla.Attributes.Append(xEstilo);

            XmlAttribute xCorre = documento.CreateAttribute("correlativo");
            xCorre.Value = correlativo;
            casilla.Attributes.Append(xCorre);

            XmlAttribute xBorde = documento.CreateAttribute("borde");
            xBorde.Value = "no";
            casilla.Attributes.Append(xBorde);

            XmlAttribute xUnicol = documento.CreateAttribute("unionColumnas");
            xUnicol.Value = ucolumnas;
            casilla.Attributes.Append(xUnicol);

            XmlAttribute xTamCas = documento.CreateAttribute("tamanoCasilla");
            xTamCas.Value = tamanoCas;
            casilla.Attributes.Append(xTamCas);

            XmlAttribute xMulilinea = documento.CreateAttribute("multilinea");
            xMulilinea.Value = "no";
            casilla.Attributes.Append(xMulilinea);

            XmlAttribute xLineas = documento.CreateAttribute("lineas");
            xLineas.Value = "0";
            casilla.Attributes.Append(xLineas);

            XmlAttribute xOrienta = documento.CreateAttribute("orientacion");
            xOrienta.Value = string.Empty;
            casilla.Attributes.Append(xOrienta);

            XmlAttribute xVisible = documento.CreateAttribute("visible");
            xVisible.Value = "si";
            casilla.Attributes.Append(xVisible);

            XmlAttribute xLineas2 = documento.CreateAttribute("lineas");
            xLineas2.Value = "0";
            casilla.Attributes.Append(xLineas2);

            XmlAttribute xEtiqueta = documento.CreateAttribute("etiqueta");
            xEtiqueta.Value = etiqueta;
            casilla.Attributes.Append(xEtiqueta);

            XmlAttribute xEtiquetaVisible = documento.CreateAttribute("etiquetaVisible");
            xEtiquetaVisible.Value = etiquetaVisible;
            casilla.Attributes.Append(xEtiquetaVisible);

            XmlAttribute xColumnas = documento.CreateAttribute("columnas");
            xColumnas.Value = columnas;
            casilla.Attributes.Append(xColumnas);

            // Exact "true"/"chk" test as in the other builders. In this variant chequeado is
            // appended before alineacion rather than after descripcion.
            if (valor == "true" && tipo == "chk")
            {
                XmlAttribute xCheq = documento.CreateAttribute("chequeado");
                xCheq.Value = "si";
                casilla.Attributes.Append(xCheq);
            }

            XmlAttribute xAlineacion = documento.CreateAttribute("alineacion");
            xAlineacion.Value = alineacion;
            casilla.Attributes.Append(xAlineacion);

            XmlAttribute xAnchoControl = documento.CreateAttribute("anchoControl");
            xAnchoControl.Value = "100%";
            casilla.Attributes.Append(xAnchoControl);

            XmlAttribute xCodigoVisible = documento.CreateAttribute("codigoVisible");
            xCodigoVisible.Value = "si";
            casilla.Attributes.Append(xCodigoVisible);

            // anchoCod exists only on this variant; the other two cell builders never write it.
            XmlAttribute xAnchoCod = documento.CreateAttribute("anchoCod");
            xAnchoCod.Value = anchoCod;
            casilla.Attributes.Append(xAnchoCod);

            XmlAttribute xDescripcion = documento.CreateAttribute("descripcion");
            xDescripcion.Value = descripcion;
            casilla.Attributes.Append(xDescripcion);

            // As in AgregarCasillaTituloColumnas, the visibility flag appears only for a non-empty
            // description.
            if (descripcion != string.Empty)
            {
                XmlAttribute xDescripcionVisible = documento.CreateAttribute("descripcionVisible");
                xDescripcionVisible.Value = "si";
                casilla.Attributes.Append(xDescripcionVisible);
            }

            // Both width strings are passed through as given, with no arithmetic on them in this
            // method.
            XmlAttribute xAnchoCeldaDescripcion = documento.CreateAttribute("anchoCeldaDescripcion");
            xAnchoCeldaDescripcion.Value = anchoDesc;
            casilla.Attributes.Append(xAnchoCeldaDescripcion);

            XmlAttribute xControlVisible = documento.CreateAttribute("controlVisible");
            xControlVisible.Value = "si";
            casilla.Attributes.Append(xControlVisible);

            XmlAttribute xAnchoCeldaControl = documento.CreateAttribute("anchoCeldaControl");
            xAnchoCeldaControl.Value = anchoCeldaControl;
            casilla.Attributes.Append(xAnchoCeldaControl);

            XmlAttribute xTamanoContro = documento.CreateAttribute("tamanoTexto");
            xTamanoContro.Value = "8pt";
            casilla.Attributes.Append(xTamanoContro);

            casilla.InnerText = string.Empty;
            fila.AppendChild(casilla);
            return casilla;
        }

        /// <summary>
        /// Agregamos el titulo
        /// </summary>
        private void AgregarTitulo(XmlDocument documento, XmlNode nodo, string texto, string alineacionTexto,
                                   string estiloFuente, string correlativo, string referencia, string referenciaVisible,
                                   string tamanoTexto, string tipoLetra, string borde, string unionColumnas, string contenidoEn)
        {
            // Creates a titulo element whose attributes all come from the arguments, with no fixed
            // defaults, and appends it to nodo, which may be any element of the document. Unlike
            // the other builders it returns nothing, so callers cannot hang further children off
            // the title.
            XmlNode titulo = documento.CreateElement("titulo");

            XmlAttribute xTexto = documento.CreateAttribute("texto");
            xTexto.Value = texto;
            titulo.Attributes.Append(xTexto);

            XmlAttribute xTexto2 = documento.CreateAttribute("texto");
            xTexto2.Value = texto;
            titulo.Attributes.Append(xTexto2);

            // Titles name their alignment attribute alineacionTexto, whereas cells call theirs
            // alineacion.
            XmlAttribute xAlineacion = documento.CreateAttribute("alineacionTexto");
            xAlineacion.Value = alineacionTexto;
            titulo.Attributes.Append(xAlineacion);

            XmlAttribute xEstiloFuente = documento.CreateAttribute("estiloFuente");
            xEstiloFuente.Value = estiloFuente;
            titulo.Attributes.Append(xEstiloFuente);

            XmlAttribute xCorrelativo = documento.CreateAttribute("correlativo");
            xCorrelativo.Value = correlativo;
            titulo.Attributes.Append(xCorrelativo);

            XmlAttribute xReferencia = documento.CreateAttribute("referencia");
            xReferencia.Value = referencia;
            titulo.Attributes.Append(xReferencia);

            // referenciaVisible is taken from the caller as a string, so whatever literal is
            // passed is written verbatim.
            XmlAttribute xVisible = documento.CreateAttribute("referenciaVisible");
            xVisible.Value = referenciaVisible;
            titulo.Attributes.Append(xVisible);

            XmlAttribute xTamanoTexto = documento.CreateAttribute("tamanoTexto");
            xTamanoTexto.Value = tamanoTexto;
            titulo.Attributes.Append(xTamanoTexto);

            XmlAttribute xTamanoControl = documento.CreateAttribute("tamanoTexto");
            xTamanoControl.Value = tamanoTexto;
            titulo.Attributes.Append(xTamanoControl);

            XmlAttribute xTipoLetra = documento.CreateAttribute("tipoLetra");
            xTipoLetra.Value = tipoLetra;
            titulo.Attributes.Append(xTipoLetra);

            // Unlike cells, whose borde is fixed at "no", a title's border comes from the caller.
            XmlAttribute xBorde = documento.CreateAttribute("borde");
            xBorde.Value = borde;
            titulo.Attributes.Append(xBorde);

            XmlAttribute xUnicol = documento.CreateAttribute("unionColumnas");
            xUnicol.Value = unionColumnas;
            titulo.Attributes.Append(xUnicol);

            XmlAttribute xContenidoEn = documento.CreateAttribute("contenidoEn");
            xContenidoEn.Value = contenidoEn;
            titulo.Attributes.Append(xContenidoEn);

            titulo.InnerText = string.Empty;
            nodo.AppendChild(titulo);
        }

        /// <summary>
        /// Agragamos la fila para los datos generales
        /// </summary>
        private XmlNode AgregarFila(XmlDocument documento, XmlNode nodoRubro, string correlativo, string tipo, string columnasFila,
                                    string texto, string colorTexto, string colorFondo)
        {
            // Creates a row under nodoRubro. correlativo, tipo, columnasFila, textoFila and the
            // two colors come from the caller, while every row gets an empty origen, repetible
            // "no" and nuevoIndice "1".
            XmlNode fila = documento.CreateElement("fila");

            XmlAttribute xCorrelativo = documento.CreateAttribute("correlativo");
            xCorrelativo.Value = correlativo;
            fila.Attributes.Append(xCorrelativo);

            XmlAttribute xTipo = documento.CreateAttribute("tipo");
            xTipo.Value = tipo;
            fila.Attributes.Append(xTipo);

            XmlAttribute xColumnasFila = documento.CreateAttribute("columnasFila");
            xColumnasFila.Value = columnasFila;
            fila.Attributes.Append(xColumnasFila);

            XmlAttribute xTextoFila = documento.CreateAttribute("textoFila");
            xTextoFila.Value = texto;
            fila.Attributes.Append(xTextoFila);

            XmlAttribute xOrigen = documento.CreateAttribute("origen");
            xOrigen.Value = string.Empty;
            fila.Attributes.Append(xOrigen);

            XmlAttribute xRepetible = documento.CreateAttribute("repetible");
            xRepetible.Value = "no";
            fila.Attributes.Append(xRepetible);

            XmlAttribute xNum = documento.CreateAttribute("nuevoIndice");
            xNum.Value = "1";
            fila.Attributes.Append(xNum);

            XmlAttribute xClrTexto = documento.CreateAttribute("colorTexto");
            xClrTexto.Value = colorTexto;
            fila.Attributes.Append(xClrTexto);

            XmlAttribute xClrFondo = documento.CreateAttribute("colorFondo");
            xClrFondo.Value = colorFondo;
            fila.Attributes.Append(xClrFondo);

            // Font attributes are added only for rows with text: a non-empty texto adds tipoLetra
            // "arial" and tamanoTexto "10pt". A textless row, such as every row from
            // GeneraDetalleDespachado, carries neither.
            if (texto != string.Empty)
            {
                XmlAttribute xFuente = documento.CreateAttribute("tipoLetra");
                xFuente.Value = "arial";
                fila.Attributes.Append(xFuente);

                XmlAttribute xTamanoNumeracion = documento.CreateAttribute("tamanoTexto");
                xTamanoNumeracion.Value = "10pt";
                fila.Attributes.Append(xTamanoNumeracion);
            }

            XmlAttribute xEsContenedor = documento.CreateAttribute("colorFondo");
            xEsContenedor.Value = colorFondo;
            fila.Attributes.Append(xEsContenedor);

            fila.InnerText = string.Empty;
            // Appending places the row after any rows already in the rubro, so rows appear in the
            // order the caller creates them.
            nodoRubro.AppendChild(fila);

            return fila;
        }

        /// <summary>
        /// Agragamos el rubro
        /// </summary>
        private XmlNode AgregarRubro(XmlDocument documento, XmlNode nodoPagina, string id, string correlativo, string tipo,
                                     string tamano, string mostrarEnGrilla)
        {
            // Creates a rubro under nodoPagina. id, correlativo, tipo, tamano and mostrarEnGrilla
            // come from the caller; descripcion and origen are empty, columnas is fixed at "2",
            // repetible is "no" and visible is "si".
            XmlNode rubro = documento.CreateElement("rubro");

            // GeneraDetalleDespachado reads this id attribute back to build cell ids, so a rubro
            // created here satisfies that lookup.
            XmlAttribute xId = documento.CreateAttribute("id");
            xId.Value = id;
            rubro.Attributes.Append(xId);

            XmlAttribute xDescripcion = documento.CreateAttribute("descripcion");
            xDescripcion.Value = string.Empty;
            rubro.Attributes.Append(xDescripcion);

            // columnas is always "2" whatever its rows hold; the detail rows below also declare
            // columnasFila "2" while carrying nine cells each.
            XmlAttribute xColumnas = documento.CreateAttribute("columnas");
            xColumnas.Value = "2";
            rubro.Attributes.Append(xColumnas);

            XmlAttribute xCorrelativo = documento.CreateAttribute("correlativo");
            xCorrelativo.Value = correlativo;
            rubro.Attributes.Append(xCorrelativo);

            XmlAttribute xTipo = documento.CreateAttribute("tipo");
            xTipo.Value = tipo;
            rubro.Attributes.Append(xTipo);

            XmlAttribute xTamano = documento.CreateAttribute("tamano");
            xTamano.Value = tamano;
            rubro.Attributes.Append(xTamano);

            XmlAttribute xRepetible = documento.CreateAttribute("repetible");
            xRepetible.Value = "no";
            rubro.Attributes.Append(xRepetible);

            XmlAttribute xOrigen = documento.CreateAttribute("origen");
            xOrigen.Value = string.Empty;
            rubro.Attributes.Append(xOrigen);

            XmlAttribute xMostrarGrilla = documento.CreateAttribute("mostrarEnGrilla");
            xMostrarGrilla.Value = mostrarEnGrilla;
            rubro.Attributes.Append(xMostrarGrilla);

            XmlAttribute xVisible = documento.CreateAttribute("visible");
            xVisible.Value = "si";
            rubro.Attributes.Append(xVisible);

            rubro.InnerText = string.Empty;
            nodoPagina.AppendChild(rubro);
            return rubro;
        }

        /// <summary>
        /// Mtodo que genera el xml del detalle de la mercadera a despachar
        /// </summary>
        /// <param name="productosDespachados">Contiene el detalle de los productos a despachar</param>
        private void GeneraDetalleDespachado(XmlDocument documento, XmlNode nodoRubro, ColeccionProductoDespachado productosDespachados)
        {
            // Fills nodoRubro with one row per product, taking values from each product's
            // Producto. When the collection holds no items, it writes six placeholder rows with
            // the same nine columns instead.
            int cantidad = productosDespachados.Count;
            if (cantidad > 0)
            {
                // cont1 counts products from 1. It is used as the row correlativo, as the value of
                // the first cell (the visible row number) and as the FilaN part of each cell id.
                int cont1 = 0;
                string valor = string.Empty;

                foreach (ProductoDespachado prod in productosDespachados)
                {
                    cont1++;
                    #region Fila detalle
                    // Every detail row is of type "normal" with columnasFila "2" and no text or
                    // colors, so AgregarFila adds no font attributes to it.
                    XmlNode fila = AgregarFila(documento, nodoRubro, cont1.ToString(), "normal", "2", string.Empty, string.Empty, string.Empty);
                    // nodoRubro must carry an id attribute, as rubros from AgregarRubro do. On a
                    // node without one, the indexer returns null and reading Value throws.
                    string idRubro = nodoRubro.Attributes["id"].Value;
                    // Cell ids follow "R{rubroId}_Fila{n}_Val{k}"; with rubro id "4", the second
                    // product's fourth cell is "R4_Fila2_Val4". The nine widths, 5% + 20% + six at
                    // 10% + 15%, add up to 100%.
                    XmlNode casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val1", string.Empty, cont1.ToString(), "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    // A null product name is written as an empty cell.
                    valor = prod.Producto.Nombre != null ? prod.Producto.Nombre : string.Empty;
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val2", string.Empty, valor, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    // TipoEnvase and UnidadMedida are converted with ToString only when they are
                    // not null; otherwise the cell stays empty.
                    valor = prod.Producto.TipoEnvase != null ? prod.Producto.TipoEnvase.ToString() : string.Empty;
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val3", string.Empty, valor, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    // Capacity is left blank when CodigoTipoEnvase is 1 and printed for any other
                    // code.
                    valor = prod.Producto.CodigoTipoEnvase == 1 ? string.Empty : prod.Producto.Capacidad.ToString();
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val4", string.Empty, valor, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    valor = prod.Producto.UnidadMedida != null ? prod.Producto.UnidadMedida.ToString() : string.Empty;
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val5", string.Empty, valor, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    // Units per container and the number of containers are always printed,
                    // including zero.
                    valor = prod.Producto.CantidadPorContenedor.ToString();
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val6", string.Empty, valor, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    valor = prod.Producto.CantidadContenedores.ToString();
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val7", string.Empty, valor, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");

                    // Total units are computed first and then blanked when CodigoTipoEnvase is 2.
                    // So code 1 hides the capacity column and code 2 hides the total-units column.
                    valor = prod.Producto.TotalUnidadesProducto.ToString();
                    valor = prod.Producto.CodigoTipoEnvase == 2 ? string.Empty : valor;
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val8", string.Empty, valor, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");

                    // The last column is capacity converted to Int64, times the number of
                    // containers, times units per container. For example, capacity 750 with 10
                    // containers of 12 gives 750 × 10 × 12 = 90000. Unlike the capacity column,
                    // this product is printed even when CodigoTipoEnvase is 1.
                    valor = (Convert.ToInt64(prod.Producto.Capacidad) * prod.Producto.CantidadContenedores * prod.Producto.CantidadPorContenedor).ToString();

                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont1 + "_Val9", string.Empty, valor, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                    #endregion
                }
            }
            else 
            {
                // With no products, the output still has six rows with the same nine columns and
                // widths as the filled case, every cell empty.
                for (int cont = 0; cont < 6; cont++)
                {
                    // Every placeholder row gets correlativo "1". Ids use cont counting from 0, so
                    // the blank rows are Fila0 through Fila5, whereas filled rows start at Fila1.
                    XmlNode fila = AgregarFila(documento, nodoRubro, "1", "normal", "2", string.Empty, string.Empty, string.Empty);
                    string idRubro = nodoRubro.Attributes["id"].Value;
                    // Every cell here passes an empty valor, so even the first column shows no row
                    // number.
                    XmlNode casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val1", string.Empty, string.Empty, "txt", "titulo", "01", "1", "5%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val2", string.Empty, string.Empty, "txt", "titulo", "02", "1", "20%", string.Empty, "no", "1", "left");
                    
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val3", string.Empty, string.Empty, "txt", "titulo", "03", "1", "10%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val4", string.Empty, string.Empty, "txt", "titulo", "04", "1", "10%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val5", string.Empty, string.Empty, "txt", "titulo", "05", "1", "10%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val6", string.Empty, string.Empty, "txt", "titulo", "06", "1", "10%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val7", string.Empty, string.Empty, "txt", "titulo", "07", "1", "10%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val8", string.Empty, string.Empty, "txt", "titulo", "08", "1", "10%", string.Empty, "no", "1", "left");
                    casilla = AgregarCasilla(documento, fila, "R" + idRubro + "_Fila" + cont + "_Val9", string.Empty, string.Empty, "txt", "titulo", "09", "1", "15%", string.Empty, "no", "1", "left");
                }
            }
        }

        #endregion
    }
}
