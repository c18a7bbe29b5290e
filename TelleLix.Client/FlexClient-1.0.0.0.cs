namespace TelleLix.Client
{
	#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
	#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
	#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
	#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
	#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
	#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
	using System = global::System;
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum ClientAppApplicationType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"JavascriptApp")]
		JavascriptApp = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"WebAppServerSide")]
		WebAppServerSide = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"MobileNativeApp")]
		MobileNativeApp = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"AutomationApp")]
		AutomationApp = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum ColumnDefinitionDataType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
		Undefined = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"NotNull")]
		NotNull = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Date")]
		Date = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Integer")]
		Integer = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Real")]
		Real = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Logical")]
		Logical = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Text")]
		Text = 6,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum ComplexValueBaseDataType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
		Undefined = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"NotNull")]
		NotNull = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Date")]
		Date = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Integer")]
		Integer = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Real")]
		Real = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Logical")]
		Logical = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Text")]
		Text = 6,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum ContactEntityRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"SparesSupplier")]
		SparesSupplier = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"GuarantorParts")]
		GuarantorParts = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"GuarantorLabour")]
		GuarantorLabour = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"IssueOwner")]
		IssueOwner = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Manufacturer")]
		Manufacturer = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"CreatedBy")]
		CreatedBy = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ModifiedBy")]
		ModifiedBy = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ApprovedBy")]
		ApprovedBy = 7,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum DraftInvitationStatus
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Created")]
		Created = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Despatched")]
		Despatched = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Delivered")]
		Delivered = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Accepted")]
		Accepted = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Revoked")]
		Revoked = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Expired")]
		Expired = 5,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum DraftInvitationTenantRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum EffectivePermissionSet
	{
		[System.Runtime.Serialization.EnumMember(Value = @"None")]
		None = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"See")]
		See = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Edit")]
		Edit = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Revise")]
		Revise = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Link")]
		Link = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Delete")]
		Delete = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Download")]
		Download = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ManageMembers")]
		ManageMembers = 7,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditPermissions")]
		EditPermissions = 8,
	
		[System.Runtime.Serialization.EnumMember(Value = @"SeeContent")]
		SeeContent = 9,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditContent")]
		EditContent = 10,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ReviseContent")]
		ReviseContent = 11,
	
		[System.Runtime.Serialization.EnumMember(Value = @"LinkContent")]
		LinkContent = 12,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DeleteContent")]
		DeleteContent = 13,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DownloadContent")]
		DownloadContent = 14,
	
		[System.Runtime.Serialization.EnumMember(Value = @"AddContent")]
		AddContent = 15,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum EffectivePermissions
	{
		[System.Runtime.Serialization.EnumMember(Value = @"None")]
		None = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"See")]
		See = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Edit")]
		Edit = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Revise")]
		Revise = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Link")]
		Link = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Delete")]
		Delete = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Download")]
		Download = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ManageMembers")]
		ManageMembers = 7,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditPermissions")]
		EditPermissions = 8,
	
		[System.Runtime.Serialization.EnumMember(Value = @"SeeContent")]
		SeeContent = 9,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditContent")]
		EditContent = 10,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ReviseContent")]
		ReviseContent = 11,
	
		[System.Runtime.Serialization.EnumMember(Value = @"LinkContent")]
		LinkContent = 12,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DeleteContent")]
		DeleteContent = 13,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DownloadContent")]
		DownloadContent = 14,
	
		[System.Runtime.Serialization.EnumMember(Value = @"AddContent")]
		AddContent = 15,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum EntityContactRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"SparesSupplier")]
		SparesSupplier = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"GuarantorParts")]
		GuarantorParts = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"GuarantorLabour")]
		GuarantorLabour = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"IssueOwner")]
		IssueOwner = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Manufacturer")]
		Manufacturer = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"CreatedBy")]
		CreatedBy = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ModifiedBy")]
		ModifiedBy = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ApprovedBy")]
		ApprovedBy = 7,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum EntityKind
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Entity")]
		Entity = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Facility")]
		Facility = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Component")]
		Component = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ComponentType")]
		ComponentType = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Assembly")]
		Assembly = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Level")]
		Level = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"System")]
		System = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Resource")]
		Resource = 7,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Job")]
		Job = 8,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Zone")]
		Zone = 9,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Issue")]
		Issue = 10,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Spare")]
		Spare = 11,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Document")]
		Document = 12,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contact")]
		Contact = 13,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Space")]
		Space = 14,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Site")]
		Site = 15,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum InvitationCreateTenantRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum InvitationEditTenantRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum InvitationStatus
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Created")]
		Created = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Despatched")]
		Despatched = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Delivered")]
		Delivered = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Accepted")]
		Accepted = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Revoked")]
		Revoked = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Expired")]
		Expired = 5,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum InvitationTenantRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum MemberPermissionMemberType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"User")]
		User = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Invite")]
		Invite = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum Parameters2MemberType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"User")]
		User = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Invite")]
		Invite = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum Parameters3MemberType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"User")]
		User = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Invite")]
		Invite = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum Parameters4MemberType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"User")]
		User = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Invite")]
		Invite = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum ParametersMemberType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"User")]
		User = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Invite")]
		Invite = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum PermissionSet
	{
		[System.Runtime.Serialization.EnumMember(Value = @"None")]
		None = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"See")]
		See = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Edit")]
		Edit = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Revise")]
		Revise = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Link")]
		Link = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Delete")]
		Delete = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Download")]
		Download = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ManageMembers")]
		ManageMembers = 7,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditPermissions")]
		EditPermissions = 8,
	
		[System.Runtime.Serialization.EnumMember(Value = @"SeeContent")]
		SeeContent = 9,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditContent")]
		EditContent = 10,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ReviseContent")]
		ReviseContent = 11,
	
		[System.Runtime.Serialization.EnumMember(Value = @"LinkContent")]
		LinkContent = 12,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DeleteContent")]
		DeleteContent = 13,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DownloadContent")]
		DownloadContent = 14,
	
		[System.Runtime.Serialization.EnumMember(Value = @"AddContent")]
		AddContent = 15,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum QuotaStatusPeriod
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Second")]
		Second = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Minute")]
		Minute = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Hour")]
		Hour = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Day")]
		Day = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Week")]
		Week = 4,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum QuotaStatusQuotaState
	{
		[System.Runtime.Serialization.EnumMember(Value = @"OK")]
		OK = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Throttled")]
		Throttled = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Blocked")]
		Blocked = 2,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum RoleLevel
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Asset")]
		Asset = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Model")]
		Model = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum RoleMemberMemberType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"User")]
		User = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Invite")]
		Invite = 1,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum RolePermissions
	{
		[System.Runtime.Serialization.EnumMember(Value = @"None")]
		None = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"See")]
		See = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Edit")]
		Edit = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Revise")]
		Revise = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Link")]
		Link = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Delete")]
		Delete = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Download")]
		Download = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ManageMembers")]
		ManageMembers = 7,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditPermissions")]
		EditPermissions = 8,
	
		[System.Runtime.Serialization.EnumMember(Value = @"SeeContent")]
		SeeContent = 9,
	
		[System.Runtime.Serialization.EnumMember(Value = @"EditContent")]
		EditContent = 10,
	
		[System.Runtime.Serialization.EnumMember(Value = @"ReviseContent")]
		ReviseContent = 11,
	
		[System.Runtime.Serialization.EnumMember(Value = @"LinkContent")]
		LinkContent = 12,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DeleteContent")]
		DeleteContent = 13,
	
		[System.Runtime.Serialization.EnumMember(Value = @"DownloadContent")]
		DownloadContent = 14,
	
		[System.Runtime.Serialization.EnumMember(Value = @"AddContent")]
		AddContent = 15,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum SubscriptionPlanPricingModel
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Free")]
		Free = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Trial")]
		Trial = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Developer")]
		Developer = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Custom")]
		Custom = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"PerApplicationMonthly")]
		PerApplicationMonthly = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"PerAssetMonthly")]
		PerAssetMonthly = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"PerUserMonthly")]
		PerUserMonthly = 6,
	
		[System.Runtime.Serialization.EnumMember(Value = @"PerApplicationYearly")]
		PerApplicationYearly = 7,
	
		[System.Runtime.Serialization.EnumMember(Value = @"PerAssetYearly")]
		PerAssetYearly = 8,
	
		[System.Runtime.Serialization.EnumMember(Value = @"PerUserYearly")]
		PerUserYearly = 9,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum TeamMemberCreateRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum TeamMemberEditRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum TenantRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum TenantType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Individual")]
		Individual = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Corporate")]
		Corporate = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Archived")]
		Archived = 2,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum TenantUserRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum UserTenantRole
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Viewer")]
		Viewer = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Administrator")]
		Administrator = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Publisher")]
		Publisher = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Contributor")]
		Contributor = 3,
	
	}
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.27.0 (Newtonsoft.Json v9.0.0.0)")]
	public enum ValueContainerDataType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
		Undefined = 0,
	
		[System.Runtime.Serialization.EnumMember(Value = @"NotNull")]
		NotNull = 1,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Date")]
		Date = 2,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Integer")]
		Integer = 3,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Real")]
		Real = 4,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Logical")]
		Logical = 5,
	
		[System.Runtime.Serialization.EnumMember(Value = @"Text")]
		Text = 6,
	
	}
}
