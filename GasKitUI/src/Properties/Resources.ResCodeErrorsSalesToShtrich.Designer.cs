namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_sales_PayModeManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_PayModeManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_PinPadManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_PinPadManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_ProblemsManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_ProblemsManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_PumpJobUnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_PumpJobUnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_PurchasePaymentNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_PurchasePaymentNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_RegDbManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_RegDbManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_ReporterNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_ReporterNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_ScannerManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_ScannerManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_ShiftManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_ShiftManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_TaskProcessorNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_TaskProcessorNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_sales_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_sales_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_BadConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_BadConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_InitDriverFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_InitDriverFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_InvalidScannerId {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_InvalidScannerId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_KbdHookInitFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_KbdHookInitFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_KbdHookInvalidVersion {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_KbdHookInvalidVersion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_KbdHookLoadFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_KbdHookLoadFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_KbdHookNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_KbdHookNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_NoAffixesFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_NoAffixesFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_ReadCardInfo {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_ReadCardInfo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_Unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_Unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_UnknownError {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_UnknownError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_UnpackFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_UnpackFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_scanner_WriteCardInfo {
            get {
                return ResourceManager.GetString("ResCode_res_err_scanner_WriteCardInfo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_SEH_EXCEPTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_SEH_EXCEPTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_1 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_1", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_100 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_100", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_101 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_101", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_102 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_102", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_104 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_104", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_105 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_105", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_107 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_107", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_108 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_108", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_109 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_109", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_110 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_110", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_111 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_111", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_112 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_112", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_113 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_113", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_114 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_114", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_115 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_115", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_116 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_116", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_117 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_117", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_118 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_118", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_119 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_119", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_120 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_120", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_121 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_121", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_122 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_122", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_123 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_123", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_124 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_124", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_125 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_125", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_126 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_126", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_127 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_127", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_128 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_128", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_129 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_129", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_130 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_130", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_131 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_131", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_132 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_132", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_133 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_133", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_134 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_134", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_135 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_135", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_136 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_136", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_137 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_137", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_138 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_138", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_139 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_139", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_140 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_140", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_141 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_141", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_142 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_142", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_143 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_143", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_144 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_144", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_145 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_145", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_146 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_146", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_147 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_147", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_148 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_148", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_149 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_149", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_150 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_150", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_155 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_155", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_156 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_156", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_157 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_157", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_158 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_158", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_160 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_160", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_161 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_161", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_162 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_162", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_163 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_163", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_164 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_164", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_165 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_165", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_166 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_166", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_167 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_167", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_168 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_168", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_169 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_169", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_17 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_17", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_170 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_170", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_175 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_175", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_176 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_176", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_177 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_177", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_178 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_178", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_18 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_18", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_180 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_180", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_181 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_181", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_182 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_182", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_183 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_183", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_184 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_184", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_185 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_185", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_186 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_186", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_187 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_187", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_188 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_188", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_189 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_189", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_19 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_19", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_190 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_190", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_191 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_191", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_192 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_192", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_193 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_193", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_194 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_194", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_195 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_195", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_196 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_196", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_197 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_197", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_198 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_198", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_199 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_199", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_2 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_2", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_20 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_20", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_200 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_200", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_201 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_201", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_202 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_202", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_203 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_203", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_204 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_204", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_205 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_205", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_206 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_206", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_207 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_207", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_208 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_208", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_209 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_209", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_21 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_21", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_211 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_211", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_213 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_213", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_22 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_22", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_224 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_224", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_225 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_225", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_226 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_226", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_227 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_227", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_228 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_228", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_23 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_23", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_24 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_24", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_25 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_25", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_26 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_26", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_27 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_27", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_28 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_28", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_29 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_29", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_3 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_3", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_30 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_30", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_32 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_32", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_33 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_33", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_34 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_34", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_38 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_38", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_4 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_4", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_43 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_43", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_44 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_44", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_45 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_45", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_46 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_46", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_48 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_48", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_5 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_5", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_50 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_50", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_51 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_51", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_52 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_52", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_53 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_53", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_54 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_54", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_55 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_55", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_56 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_56", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_57 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_57", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_58 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_58", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_59 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_59", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_6 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_6", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_60 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_60", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_61 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_61", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_62 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_62", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_63 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_63", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_64 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_64", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_65 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_65", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_66 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_66", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_67 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_67", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_68 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_68", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_69 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_69", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_7 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_7", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_shtrich_70 {
            get {
                return ResourceManager.GetString("ResCode_res_err_shtrich_70", resourceCulture);
            }
        }
    }
}
