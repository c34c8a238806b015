<?xml version="1.0" encoding="utf-8"?>
<!-- The report of a test program in the program's language (ReportService's first transform): the report XML that
     ChartHost writes (Report with Title, Remarks, Footer, CreatedAt; its Step elements with Key and Title) as the HTML
     page that the converter program turns into the report's PDF. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" indent="yes"/>
  <xsl:template match="/Report">
    <html>
      <head><title><xsl:value-of select="@Title"/></title></head>
      <body>
        <h1><xsl:value-of select="@Title"/></h1>
        <p>作成日時: <xsl:value-of select="@CreatedAt"/></p>
        <p>備考: <xsl:value-of select="@Remarks"/></p>
        <table border="1">
          <tr><th>番号</th><th>ステップ</th><th>名称</th></tr>
          <xsl:for-each select="Step">
            <tr><td><xsl:value-of select="position()"/></td><td><xsl:value-of select="@Key"/></td><td><xsl:value-of select="@Title"/></td></tr>
          </xsl:for-each>
        </table>
        <p><xsl:value-of select="@Footer"/></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
