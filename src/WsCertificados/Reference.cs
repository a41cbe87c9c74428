namespace welnozo.WsCertificados
{
    //Cliente SOAP do web service de certificados digitais
    [System.Web.Services.WebServiceBindingAttribute(Name = "certificadosSoap", Namespace = "http://tempuri.org/")]
    public partial class certificados : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public certificados()
        {
            // The address comes from the application settings, so each install can point at its
            // own server.
            this.Url = global::Mestre.Properties.Settings.Default.Mestre_WsCertificados_certificados;
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TodosCertificados", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] TodosCertificados()
        {
            object[] results = this.Invoke("TodosCertificados", new object[0]);
            // Invoke returns the response parts; the first one holds the string array.
            return ((string[])(results[0]));
        }
    }
}
