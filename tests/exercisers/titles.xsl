<?xml version="1.0"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/"><titles><xsl:for-each select="//title"><t><xsl:value-of select="."/></t></xsl:for-each></titles></xsl:template>
</xsl:stylesheet>
