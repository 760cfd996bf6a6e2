/*
 * Static settings naming a UTF-8 charset, MD5 signing and version 1.0.
 */
using System;
using System.Runtime.CompilerServices;

namespace QualeTra
{
    public class ZFBConfig
    {

        public static String charset = "UTF-8";
        public static String sign_type = "MD5";
        public static String version = "1.0";
        

 
    }
    
}
