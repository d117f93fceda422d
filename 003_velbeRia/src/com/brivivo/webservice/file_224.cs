namespace velbeRia.com.brivivo.webservice {
    using System.Xml.Serialization;


    using System.Web.Services;


    using System.Web.Services.Protocols;

    using System;

    using System.Xml.Serialization;

    using System.Xml;


using System.Windows.Forms;





using System.Resources;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]

    [System.SerializableAttribute()]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.brivivo.com")]

    public enum QueryUserResult {

        SuccessLicenseOK,

        ErrorLicenseKeyDoesNotExist,

        ErrorMaxUsersReached,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]

    public delegate void deleteUserLicenseCompletedEventHandler(object sender, deleteUserLicenseCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]

    public delegate void queryLicenseUserCompletedEventHandler(object sender, queryLicenseUserCompletedEventArgs e);
}
