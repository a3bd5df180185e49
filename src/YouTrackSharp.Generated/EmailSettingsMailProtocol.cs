namespace YouTrackSharp.Generated
{
    using System = global::System;

    /// <summary>Type of SMTP communication protocol. The default value SMTP.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.4.4.0 (Newtonsoft.Json v12.0.0.0)")]
    public enum EmailSettingsMailProtocol
    {
        [System.Runtime.Serialization.EnumMember(Value = @"SMTP")]
        SMTP = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"SMTPS")]
        SMTPS = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"SMTP_TLS")]
        SMTP_TLS = 2,
    }
}
