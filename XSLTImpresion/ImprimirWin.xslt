<?xml version="1.0" encoding="ISO-8859-1"?>
<!-- Print page of a form: a table for each rubro, a row for each fila, a cell for each casilla. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="ISO-8859-1"/>
  <xsl:template match="/reporte">
    <html>
      <head><title>Formulario <xsl:value-of select="formulario/@codigo"/></title></head>
      <body><xsl:apply-templates select="formulario/pagina/rubro"/></body>
    </html>
  </xsl:template>
  <xsl:template match="rubro">
    <table border="1" cellspacing="0" width="{@tamano}">
      <xsl:for-each select="titulo"><tr><th colspan="{../@columnas}"><xsl:value-of select="@texto"/></th></tr></xsl:for-each>
      <xsl:apply-templates select="fila"/>
    </table>
  </xsl:template>
  <xsl:template match="fila">
    <tr>
      <xsl:for-each select="titulo"><th><xsl:value-of select="@texto"/></th></xsl:for-each>
      <xsl:apply-templates select="casilla"/>
    </tr>
  </xsl:template>
  <xsl:template match="casilla">
    <td id="{@id}" colspan="{@unionColumnas}">
      <xsl:for-each select="titulo"><b><xsl:value-of select="@texto"/></b><br/></xsl:for-each>
      <xsl:choose>
        <xsl:when test="@tipo = 'img'"><img src="[appPath]/Imagenes/{@src}"/></xsl:when>
        <xsl:otherwise><xsl:value-of select="@valorPredeterminado"/></xsl:otherwise>
      </xsl:choose>
    </td>
  </xsl:template>
</xsl:stylesheet>
