using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BradaLio.Common.Token
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1098.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://flower.com/docs/domain/exception")]
    public class FunctionalBaseFaultType : AbstractBaseFaultType
    {

    }
}
