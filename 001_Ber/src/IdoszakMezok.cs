using System;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable()]
[DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
[XmlType(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[XmlRoot(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable = false)]
[System.ComponentModel.DesignerCategory("code")]
public class idoszak
{
  public string tol { get; set; }
  public string ig { get; set; }
}

[Serializable()]
[DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[XmlRoot("mezok", Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable = false)]
public class mezok
{
  [System.Xml.Serialization.XmlElementAttribute("mezo")]
  public mezo[] mezo
  {
    get;
    set;
  }
}

[Serializable()]
[DebuggerStepThrough()]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[XmlRoot(Namespace = "http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable = false)]
public class mezo
{
  [XmlAttribute()]
  public string eazon { get; set; }
  [XmlText()]
  public string Value { get; set; }
}
