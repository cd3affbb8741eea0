using System;
using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class nyomtatvanyok {
    
    private csomaginformacio csomaginformacioField;
    
    private abev abevField;
    
    private nyomtatvany[] nyomtatvanyField;

    /// <remarks/>
    public csomaginformacio csomaginformacio {
        get {
            return this.csomaginformacioField;
        }
        set {
            this.csomaginformacioField = value;
        }
    }
    
    /// <remarks/>
    public abev abev {
        get {
            return this.abevField;
        }
        set {
            this.abevField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("nyomtatvany")]
    public nyomtatvany[] nyomtatvany {
        get {
            return this.nyomtatvanyField;
        }
        set {
            this.nyomtatvanyField = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class csomaginformacio {
    
    private muvelet muveletField;
    
    private bool muveletFieldSpecified;

    /// <remarks/>
    public muvelet muvelet {
        get {
            return this.muveletField;
        }
        set {
            this.muveletField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool muveletSpecified {
        get {
            return this.muveletFieldSpecified;
        }
        set {
            this.muveletFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class abev {
    
    private int hibakszamaField;
    
    private string hashField;
    
    private string programverzioField;

    /// <remarks/>
    public int hibakszama {
        get {
            return this.hibakszamaField;
        }
        set {
            this.hibakszamaField = value;
        }
    }
    
    /// <remarks/>
    public string hash {
        get {
            return this.hashField;
        }
        set {
            this.hashField = value;
        }
    }
    
    /// <remarks/>
    public string programverzio {
        get {
            return this.programverzioField;
        }
        set {
            this.programverzioField = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class nyomtatvany {
    
    private nyomtatvanyinformacio nyomtatvanyinformacioField;
    
    private mezo[] mezokField;

    /// <remarks/>
    public nyomtatvanyinformacio nyomtatvanyinformacio {
        get {
            return this.nyomtatvanyinformacioField;
        }
        set {
            this.nyomtatvanyinformacioField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("mezo", IsNullable=false)]
    public mezo[] mezok {
        get {
            return this.mezokField;
        }
        set {
            this.mezokField = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class nyomtatvanyinformacio {
    
    private string nyomtatvanyazonositoField;
    
    private string nyomtatvanyverzioField;
    
    private adozo adozoField;
    
    private object itemField;
    
    private idoszak idoszakField;
    
    private string megjegyzesField;
    
    private string datfileField;

    /// <remarks/>
    public string nyomtatvanyazonosito {
        get {
            return this.nyomtatvanyazonositoField;
        }
        set {
            this.nyomtatvanyazonositoField = value;
        }
    }
    
    /// <remarks/>
    public string nyomtatvanyverzio {
        get {
            return this.nyomtatvanyverzioField;
        }
        set {
            this.nyomtatvanyverzioField = value;
        }
    }
    
    /// <remarks/>
    public adozo adozo {
        get {
            return this.adozoField;
        }
        set {
            this.adozoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("albizonylatazonositas", typeof(albizonylatazonositas))]
    [System.Xml.Serialization.XmlElementAttribute("munkavallalo", typeof(munkavallalo))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    public idoszak idoszak {
        get {
            return this.idoszakField;
        }
        set {
            this.idoszakField = value;
        }
    }
    
    /// <remarks/>
    public string megjegyzes {
        get {
            return this.megjegyzesField;
        }
        set {
            this.megjegyzesField = value;
        }
    }
    
    /// <remarks/>
    public string datfile {
        get {
            return this.datfileField;
        }
        set {
            this.datfileField = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class adozo {
    
    private string nevField;
    
    private string adoszamField;
    
    private string adoazonositoField;

    /// <remarks/>
    public string nev {
        get {
            return this.nevField;
        }
        set {
            this.nevField = value;
        }
    }
    
    /// <remarks/>
    public string adoszam {
        get {
            return this.adoszamField;
        }
        set {
            this.adoszamField = value;
        }
    }
    
    /// <remarks/>
    public string adoazonosito {
        get {
            return this.adoazonositoField;
        }
        set {
            this.adoazonositoField = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class albizonylatazonositas {
    
    private string megnevezesField;
    
    private string azonositoField;

    /// <remarks/>
    public string megnevezes {
        get {
            return this.megnevezesField;
        }
        set {
            this.megnevezesField = value;
        }
    }
    
    /// <remarks/>
    public string azonosito {
        get {
            return this.azonositoField;
        }
        set {
            this.azonositoField = value;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01", IsNullable=false)]
public partial class munkavallalo {
    
    private string nevField;
    
    private string adoazonositoField;

    /// <remarks/>
    public string nev {
        get {
            return this.nevField;
        }
        set {
            this.nevField = value;
        }
    }
    
    /// <remarks/>
    public string adoazonosito {
        get {
            return this.adoazonositoField;
        }
        set {
            this.adoazonositoField = value;
        }
    }
}

/// <remarks>The package operation of csomaginformacio. No caller sets it, so muveletSpecified stays
/// false and it is never written; the schema's value names are not known here, and the one member
/// only lets XmlSerializer map the type (an enum without members makes every return file fail).</remarks>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.apeh.hu/abev/nyomtatvanyok/2005/01")]
[System.SerializableAttribute()]
public enum muvelet {
    nincs,
}
