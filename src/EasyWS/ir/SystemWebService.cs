namespace EasyWS.ir.valdalor.product_system {
    /// <summary>
    /// Proxy of the service that records the systems a customer's licence runs on: AddSystem
    /// sends the product, the customer code, the version and the systems' fingerprints.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SystemWebServiceSoap", Namespace="http://tempuri.org/")]
    public class SystemWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SystemWebService() {
            this.Url = global::LanriTix.Properties.Settings.Default.EasyWS_ir_valdalor_product_WebService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddSystem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddSystem(string productID, string customerCode, string version, string systemPath) {
            object[] results = this.Invoke("AddSystem", new object[] {
                        productID,
                        customerCode,
                        version,
                        systemPath});
            return ((bool)(results[0]));
        }
    }
}

namespace EasyWS.ir.obvetec_system {
    /// <summary>
    /// The same service at the second address.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SystemWebServiceSoap", Namespace="http://tempuri.org/")]
    public class SystemWebService : EasyWS.ir.valdalor.product_system.SystemWebService {
        
        public SystemWebService() {
            this.Url = global::LanriTix.Properties.Settings.Default.EasyWS_ir_obvetec_WebService;
        }
    }
}
