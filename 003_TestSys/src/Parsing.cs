using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class root {
    
    private rootQuestion[] questionField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Question")]
    public rootQuestion[] Question {
        get {
            return this.questionField;
        }
        set {
            this.questionField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class rootQuestion {
    
    private string[] answField;
    
    private string questField;
    
    private string ansField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("answ")]
    public string[] answ {
        get {
            return this.answField;
        }
        set {
            this.answField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string quest {
        get {
            return this.questField;
        }
        set {
            this.questField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ans {
        get {
            return this.ansField;
        }
        set {
            this.ansField = value;
        }
    }
}
