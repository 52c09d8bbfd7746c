/*
 * Enumerations that give names to integer constants: XML schema use, type variety, content
 * processing, content type and whitespace handling, plus the option ids, certificate-error flags
 * and proxy modes of a server HTTP request object. They hold no state and have no methods. Each
 * member's value is the number that crosses the COM boundary, so renumbering a member changes what
 * the other side receives.
 */
namespace Dortevan.Internals {
    
    
    public enum _SCHEMAUSE {
        
        SCHEMAUSE_OPTIONAL = 0,
        
        SCHEMAUSE_PROHIBITED = 1,
        
        SCHEMAUSE_REQUIRED = 2,
    }
    
    public enum _SCHEMATYPEVARIETY {
        
        /// <summary>
        /// NONE is -1, outside the zero-based run of real varieties, so a range check that starts
        /// at 0 treats it as invalid.
        /// </summary>
        SCHEMATYPEVARIETY_NONE = -1,
        
        SCHEMATYPEVARIETY_ATOMIC = 0,
        
        SCHEMATYPEVARIETY_LIST = 1,
        
        SCHEMATYPEVARIETY_UNION = 2,
    }
    
    public enum _SCHEMAPROCESSCONTENTS {
        
        SCHEMAPROCESSCONTENTS_NONE = 0,
        
        SCHEMAPROCESSCONTENTS_SKIP = 1,
        
        SCHEMAPROCESSCONTENTS_LAX = 2,
        
        SCHEMAPROCESSCONTENTS_STRICT = 3,
    }
    
    public enum _SCHEMACONTENTTYPE {
        
        SCHEMACONTENTTYPE_EMPTY = 0,
        
        SCHEMACONTENTTYPE_TEXTONLY = 1,
        
        SCHEMACONTENTTYPE_ELEMENTONLY = 2,
        
        SCHEMACONTENTTYPE_MIXED = 3,
    }
    
    public enum _SCHEMAWHITESPACE {
        
        SCHEMAWHITESPACE_NONE = -1,
        
        SCHEMAWHITESPACE_PRESERVE = 0,
        
        SCHEMAWHITESPACE_REPLACE = 1,
        
        SCHEMAWHITESPACE_COLLAPSE = 2,
    }
    
    public enum _SERVERXMLHTTP_OPTION {
        
        SXH_OPTION_URL = -1,
        
        SXH_OPTION_URL_CODEPAGE = 0,
        
        SXH_OPTION_ESCAPE_PERCENT_IN_URL = 1,
        
        SXH_OPTION_IGNORE_SERVER_SSL_CERT_ERROR_FLAGS = 2,
        
        SXH_OPTION_SELECT_CLIENT_SSL_CERT = 3,
    }
    
    public enum _SXH_SERVER_CERT_OPTION {
        
        SXH_SERVER_CERT_IGNORE_UNKNOWN_CA = 256,
        
        SXH_SERVER_CERT_IGNORE_WRONG_USAGE = 512,
        
        SXH_SERVER_CERT_IGNORE_CERT_CN_INVALID = 4096, // 0x00001000
        
        SXH_SERVER_CERT_IGNORE_CERT_DATE_INVALID = 8192, // 0x00002000
        
        /// <summary>
        /// Equals 256 + 512 + 4096 + 8192 = 13056, the bitwise OR of the four single-flag members
        /// above. The enum has no Flags attribute, so any other combination prints as a bare number
        /// from ToString.
        /// </summary>
        SXH_SERVER_CERT_IGNORE_ALL_SERVER_ERRORS = 13056, // 0x00003300
    }
    
    public enum _SXH_PROXY_SETTING {
        
        SXH_PROXY_SET_DEFAULT = 0,
        
        /// <summary>
        /// Shares the value 0 with SXH_PROXY_SET_DEFAULT, so the two cannot be told apart at run
        /// time. A switch cannot list both as separate cases, and ToString of 0 may return either
        /// name.
        /// </summary>
        SXH_PROXY_SET_PRECONFIG = 0,
        
        SXH_PROXY_SET_DIRECT = 1,
        
        SXH_PROXY_SET_PROXY = 2,
    }
}
