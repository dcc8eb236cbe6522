namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect.Usage {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum AmiBillingReadyKind {

		amiCapable,

		amiDisabled,

		billingApproved,

		enabled,

		nonAmi,

		nonMetered,

		operable,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum AnodeType {

		SYS,

		RUC,

		LFZ,

		REG,

		AGR,

		POD,

		ALR,

		LTAC,

		ACA,

		ASR,

		ECA,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum ApnodeType {

		AG,

		CPZ,

		DPZ,

		LAP,

		TH,

		SYS,

		CA,

		DCA,

		GA,

		GH,

		EHV,

		ZN,

		INT,

		BUS,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum EnrollmentStatus {

		unenrolled,

		enrolled,

		enrolledPending,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum GrantType {

		authorization_code,

		client_credentials,

		refresh_token,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum OAuthError {

		invalid_request,

		invalid_client,

		invalid_grant,

		unauthorized_client,

		unsupported_grant_type,

		invalid_scope,

		invalid_redirect_uri,

		invalid_client_metadata,

		invalid_client_id,

		access_denied,

		unsupported_response_type,

		server_error,

		temporarily_unavailable,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum ResponseType {

		code,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum TokenEndPointMethod {

		client_secret_basic,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum TokenType {

		Bearer,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum UsagePointConnectedKind {

		connected,

		logicallyDisconnected,

		physicallyDisconnected,
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://naesb.org/espi")]
	public enum tOUorCPPorConsumptionTier {

		tou,

		cpp,

		consumptiontier,
	}
}
