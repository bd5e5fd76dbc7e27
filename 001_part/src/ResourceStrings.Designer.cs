#pragma warning disable 1591

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
public sealed class ResourceStrings {
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal ResourceStrings() {
    }
    
    /// <summary>
    ///   Вернуть кэшированный экземпляр ResourceManager, используемый этим классом.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TerminalConfigurator.Properties.Resources", typeof(ResourceStrings).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
    ///   обращений к ресурсу с помощью этого класса привязки strongly-typed.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }
    
    public static string LocalizedText0 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch0", resourceCulture);
        }
    }
    
    public static string LocalizedText1 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch1", resourceCulture);
        }
    }
    
    public static string LocalizedText10 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch10", resourceCulture);
        }
    }
    
    public static string LocalizedText100 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch100", resourceCulture);
        }
    }
    
    public static string LocalizedText101 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch101", resourceCulture);
        }
    }
    
    public static string LocalizedText102 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch102", resourceCulture);
        }
    }
    
    public static string LocalizedText103 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch103", resourceCulture);
        }
    }
    
    public static string LocalizedText104 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch104", resourceCulture);
        }
    }
    
    public static string LocalizedText105 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch105", resourceCulture);
        }
    }
    
    public static string LocalizedText106 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch106", resourceCulture);
        }
    }
    
    public static string LocalizedText107 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch107", resourceCulture);
        }
    }
    
    public static string LocalizedText108 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch108", resourceCulture);
        }
    }
    
    public static string LocalizedText109 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch109", resourceCulture);
        }
    }
    
    public static string LocalizedText11 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch11", resourceCulture);
        }
    }
    
    public static string LocalizedText110 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch110", resourceCulture);
        }
    }
    
    public static string LocalizedText111 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch111", resourceCulture);
        }
    }
    
    public static string LocalizedText112 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch112", resourceCulture);
        }
    }
    
    public static string LocalizedText113 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch113", resourceCulture);
        }
    }
    
    public static string LocalizedText114 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch114", resourceCulture);
        }
    }
    
    public static string LocalizedText115 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch115", resourceCulture);
        }
    }
    
    public static string LocalizedText116 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch116", resourceCulture);
        }
    }
    
    public static string LocalizedText117 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch117", resourceCulture);
        }
    }
    
    public static string LocalizedText118 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch118", resourceCulture);
        }
    }
    
    public static string LocalizedText119 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch119", resourceCulture);
        }
    }
    
    public static string LocalizedText12 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch12", resourceCulture);
        }
    }
    
    public static string LocalizedText120 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch120", resourceCulture);
        }
    }
    
    public static string LocalizedText121 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch121", resourceCulture);
        }
    }
    
    public static string LocalizedText122 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch122", resourceCulture);
        }
    }
    
    public static string LocalizedText123 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch123", resourceCulture);
        }
    }
    
    public static string LocalizedText124 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch124", resourceCulture);
        }
    }
    
    public static string LocalizedText125 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch125", resourceCulture);
        }
    }
    
    public static string LocalizedText126 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch126", resourceCulture);
        }
    }
    
    public static string LocalizedText127 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch127", resourceCulture);
        }
    }
    
    public static string LocalizedText128 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch128", resourceCulture);
        }
    }
    
    public static string LocalizedText129 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch129", resourceCulture);
        }
    }
    
    public static string LocalizedText13 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch13", resourceCulture);
        }
    }
    
    public static string LocalizedText130 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch130", resourceCulture);
        }
    }
    
    public static string LocalizedText131 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch131", resourceCulture);
        }
    }
    
    public static string LocalizedText132 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch132", resourceCulture);
        }
    }
    
    public static string LocalizedText133 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch133", resourceCulture);
        }
    }
    
    public static string LocalizedText134 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch134", resourceCulture);
        }
    }
    
    public static string LocalizedText135 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch135", resourceCulture);
        }
    }
    
    public static string LocalizedText136 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch136", resourceCulture);
        }
    }
    
    public static string LocalizedText137 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch137", resourceCulture);
        }
    }
    
    public static string LocalizedText138 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch138", resourceCulture);
        }
    }
    
    public static string LocalizedText139 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch139", resourceCulture);
        }
    }
    
    public static string LocalizedText14 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch14", resourceCulture);
        }
    }
    
    public static string LocalizedText140 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch140", resourceCulture);
        }
    }
    
    public static string LocalizedText141 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch141", resourceCulture);
        }
    }
    
    public static string LocalizedText142 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch142", resourceCulture);
        }
    }
    
    public static string LocalizedText143 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch143", resourceCulture);
        }
    }
    
    public static string LocalizedText144 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch144", resourceCulture);
        }
    }
    
    public static string LocalizedText145 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch145", resourceCulture);
        }
    }
    
    public static string LocalizedText146 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch146", resourceCulture);
        }
    }
    
    public static string LocalizedText147 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch147", resourceCulture);
        }
    }
    
    public static string LocalizedText148 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch148", resourceCulture);
        }
    }
    
    public static string LocalizedText149 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch149", resourceCulture);
        }
    }
    
    public static string LocalizedText15 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch15", resourceCulture);
        }
    }
    
    public static string LocalizedText150 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch150", resourceCulture);
        }
    }
    
    public static string LocalizedText151 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch151", resourceCulture);
        }
    }
    
    public static string LocalizedText152 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch152", resourceCulture);
        }
    }
    
    public static string LocalizedText153 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch153", resourceCulture);
        }
    }
    
    public static string LocalizedText154 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch154", resourceCulture);
        }
    }
    
    public static string LocalizedText155 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch155", resourceCulture);
        }
    }
    
    public static string LocalizedText156 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch156", resourceCulture);
        }
    }
    
    public static string LocalizedText157 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch157", resourceCulture);
        }
    }
    
    public static string LocalizedText158 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch158", resourceCulture);
        }
    }
    
    public static string LocalizedText159 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch159", resourceCulture);
        }
    }
    
    public static string LocalizedText16 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch16", resourceCulture);
        }
    }
    
    public static string LocalizedText160 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch160", resourceCulture);
        }
    }
    
    public static string LocalizedText161 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch161", resourceCulture);
        }
    }
    
    public static string LocalizedText162 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch162", resourceCulture);
        }
    }
    
    public static string LocalizedText163 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch163", resourceCulture);
        }
    }
    
    public static string LocalizedText164 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch164", resourceCulture);
        }
    }
    
    public static string LocalizedText165 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch165", resourceCulture);
        }
    }
    
    public static string LocalizedText166 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch166", resourceCulture);
        }
    }
    
    public static string LocalizedText167 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch167", resourceCulture);
        }
    }
    
    public static string LocalizedText168 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch168", resourceCulture);
        }
    }
    
    public static string LocalizedText169 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch169", resourceCulture);
        }
    }
    
    public static string LocalizedText17 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch17", resourceCulture);
        }
    }
    
    public static string LocalizedText170 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch170", resourceCulture);
        }
    }
    
    public static string LocalizedText171 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch171", resourceCulture);
        }
    }
    
    public static string LocalizedText172 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch172", resourceCulture);
        }
    }
    
    public static string LocalizedText173 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch173", resourceCulture);
        }
    }
    
    public static string LocalizedText174 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch174", resourceCulture);
        }
    }
    
    public static string LocalizedText175 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch175", resourceCulture);
        }
    }
    
    public static string LocalizedText176 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch176", resourceCulture);
        }
    }
    
    public static string LocalizedText177 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch177", resourceCulture);
        }
    }
    
    public static string LocalizedText178 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch178", resourceCulture);
        }
    }
    
    public static string LocalizedText179 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch179", resourceCulture);
        }
    }
    
    public static string LocalizedText18 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch18", resourceCulture);
        }
    }
    
    public static string LocalizedText180 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch180", resourceCulture);
        }
    }
    
    public static string LocalizedText181 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch181", resourceCulture);
        }
    }
    
    public static string LocalizedText182 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch182", resourceCulture);
        }
    }
    
    public static string LocalizedText183 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch183", resourceCulture);
        }
    }
    
    public static string LocalizedText184 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch184", resourceCulture);
        }
    }
    
    public static string LocalizedText185 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch185", resourceCulture);
        }
    }
    
    public static string LocalizedText186 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch186", resourceCulture);
        }
    }
    
    public static string LocalizedText187 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch187", resourceCulture);
        }
    }
    
    public static string LocalizedText188 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch188", resourceCulture);
        }
    }
    
    public static string LocalizedText189 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch189", resourceCulture);
        }
    }
    
    public static string LocalizedText19 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch19", resourceCulture);
        }
    }
    
    public static string LocalizedText190 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch190", resourceCulture);
        }
    }
    
    public static string LocalizedText191 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch191", resourceCulture);
        }
    }
    
    public static string LocalizedText192 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch192", resourceCulture);
        }
    }
    
    public static string LocalizedText193 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch193", resourceCulture);
        }
    }
    
    public static string LocalizedText194 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch194", resourceCulture);
        }
    }
    
    public static string LocalizedText195 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch195", resourceCulture);
        }
    }
    
    public static string LocalizedText196 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch196", resourceCulture);
        }
    }
    
    public static string LocalizedText197 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch197", resourceCulture);
        }
    }
    
    public static string LocalizedText198 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch198", resourceCulture);
        }
    }
    
    public static string LocalizedText199 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch199", resourceCulture);
        }
    }
    
    public static string LocalizedText2 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch2", resourceCulture);
        }
    }
    
    public static string LocalizedText20 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch20", resourceCulture);
        }
    }
    
    public static string LocalizedText200 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch200", resourceCulture);
        }
    }
    
    public static string LocalizedText201 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch201", resourceCulture);
        }
    }
    
    public static string LocalizedText202 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch202", resourceCulture);
        }
    }
    
    public static string LocalizedText203 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch203", resourceCulture);
        }
    }
    
    public static string LocalizedText204 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch204", resourceCulture);
        }
    }
    
    public static string LocalizedText205 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch205", resourceCulture);
        }
    }
    
    public static string LocalizedText206 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch206", resourceCulture);
        }
    }
    
    public static string LocalizedText207 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch207", resourceCulture);
        }
    }
    
    public static string LocalizedText208 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch208", resourceCulture);
        }
    }
    
    public static string LocalizedText209 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch209", resourceCulture);
        }
    }
    
    public static string LocalizedText21 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch21", resourceCulture);
        }
    }
    
    public static string LocalizedText210 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch210", resourceCulture);
        }
    }
    
    public static string LocalizedText211 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch211", resourceCulture);
        }
    }
    
    public static string LocalizedText212 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch212", resourceCulture);
        }
    }
    
    public static string LocalizedText213 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch213", resourceCulture);
        }
    }
    
    public static string LocalizedText214 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch214", resourceCulture);
        }
    }
    
    public static string LocalizedText215 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch215", resourceCulture);
        }
    }
    
    public static string LocalizedText216 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch216", resourceCulture);
        }
    }
    
    public static string LocalizedText217 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch217", resourceCulture);
        }
    }
    
    public static string LocalizedText218 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch218", resourceCulture);
        }
    }
    
    public static string LocalizedText219 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch219", resourceCulture);
        }
    }
    
    public static string LocalizedText22 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch22", resourceCulture);
        }
    }
    
    public static string LocalizedText220 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch220", resourceCulture);
        }
    }
    
    public static string LocalizedText221 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch221", resourceCulture);
        }
    }
    
    public static string LocalizedText222 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch222", resourceCulture);
        }
    }
    
    public static string LocalizedText223 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch223", resourceCulture);
        }
    }
    
    public static string LocalizedText224 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch224", resourceCulture);
        }
    }
    
    public static string LocalizedText225 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch225", resourceCulture);
        }
    }
    
    public static string LocalizedText226 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch226", resourceCulture);
        }
    }
    
    public static string LocalizedText227 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch227", resourceCulture);
        }
    }
    
    public static string LocalizedText228 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch228", resourceCulture);
        }
    }
    
    public static string LocalizedText229 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch229", resourceCulture);
        }
    }
    
    public static string LocalizedText23 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch23", resourceCulture);
        }
    }
    
    public static string LocalizedText230 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch230", resourceCulture);
        }
    }
    
    public static string LocalizedText231 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch231", resourceCulture);
        }
    }
    
    public static string LocalizedText232 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch232", resourceCulture);
        }
    }
    
    public static string LocalizedText233 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch233", resourceCulture);
        }
    }
    
    public static string LocalizedText234 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch234", resourceCulture);
        }
    }
    
    public static string LocalizedText235 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch235", resourceCulture);
        }
    }
    
    public static string LocalizedText236 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch236", resourceCulture);
        }
    }
    
    public static string LocalizedText237 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch237", resourceCulture);
        }
    }
    
    public static string LocalizedText238 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch238", resourceCulture);
        }
    }
    
    public static string LocalizedText239 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch239", resourceCulture);
        }
    }
    
    public static string LocalizedText24 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch24", resourceCulture);
        }
    }
    
    public static string LocalizedText240 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch240", resourceCulture);
        }
    }
    
    public static string LocalizedText241 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch241", resourceCulture);
        }
    }
    
    public static string LocalizedText242 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch242", resourceCulture);
        }
    }
    
    public static string LocalizedText243 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch243", resourceCulture);
        }
    }
    
    public static string LocalizedText244 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch244", resourceCulture);
        }
    }
    
    public static string LocalizedText245 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch245", resourceCulture);
        }
    }
    
    public static string LocalizedText246 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch246", resourceCulture);
        }
    }
    
    public static string LocalizedText247 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch247", resourceCulture);
        }
    }
    
    public static string LocalizedText248 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch248", resourceCulture);
        }
    }
    
    public static string LocalizedText249 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch249", resourceCulture);
        }
    }
    
    public static string LocalizedText25 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch25", resourceCulture);
        }
    }
    
    public static string LocalizedText250 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch250", resourceCulture);
        }
    }
    
    public static string LocalizedText251 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch251", resourceCulture);
        }
    }
    
    public static string LocalizedText252 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch252", resourceCulture);
        }
    }
    
    public static string LocalizedText253 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch253", resourceCulture);
        }
    }
    
    public static string LocalizedText254 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch254", resourceCulture);
        }
    }
    
    public static string LocalizedText255 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch255", resourceCulture);
        }
    }
    
    public static string LocalizedText256 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch256", resourceCulture);
        }
    }
    
    public static string LocalizedText257 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch257", resourceCulture);
        }
    }
    
    public static string LocalizedText258 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch258", resourceCulture);
        }
    }
    
    public static string LocalizedText259 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch259", resourceCulture);
        }
    }
    
    public static string LocalizedText26 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch26", resourceCulture);
        }
    }
    
    public static string LocalizedText260 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch260", resourceCulture);
        }
    }
    
    public static string LocalizedText261 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch261", resourceCulture);
        }
    }
    
    public static string LocalizedText262 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch262", resourceCulture);
        }
    }
    
    public static string LocalizedText263 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch263", resourceCulture);
        }
    }
    
    public static string LocalizedText264 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch264", resourceCulture);
        }
    }
    
    public static string LocalizedText265 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch265", resourceCulture);
        }
    }
    
    public static string LocalizedText266 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch266", resourceCulture);
        }
    }
    
    public static string LocalizedText267 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch267", resourceCulture);
        }
    }
    
    public static string LocalizedText268 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch268", resourceCulture);
        }
    }
    
    public static string LocalizedText269 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch269", resourceCulture);
        }
    }
    
    public static string LocalizedText27 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch27", resourceCulture);
        }
    }
    
    public static string LocalizedText270 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch270", resourceCulture);
        }
    }
    
    public static string LocalizedText271 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch271", resourceCulture);
        }
    }
    
    public static string LocalizedText272 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch272", resourceCulture);
        }
    }
    
    public static string LocalizedText273 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch273", resourceCulture);
        }
    }
    
    public static string LocalizedText274 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch274", resourceCulture);
        }
    }
    
    public static string LocalizedText275 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch275", resourceCulture);
        }
    }
    
    public static string LocalizedText276 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch276", resourceCulture);
        }
    }
    
    public static string LocalizedText277 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch277", resourceCulture);
        }
    }
    
    public static string LocalizedText278 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch278", resourceCulture);
        }
    }
    
    public static string LocalizedText279 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch279", resourceCulture);
        }
    }
    
    public static string LocalizedText28 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch28", resourceCulture);
        }
    }
    
    public static string LocalizedText280 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch280", resourceCulture);
        }
    }
    
    public static string LocalizedText281 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch281", resourceCulture);
        }
    }
    
    public static string LocalizedText282 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch282", resourceCulture);
        }
    }
    
    public static string LocalizedText283 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch283", resourceCulture);
        }
    }
    
    public static string LocalizedText284 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch284", resourceCulture);
        }
    }
    
    public static string LocalizedText285 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch285", resourceCulture);
        }
    }
    
    public static string LocalizedText286 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch286", resourceCulture);
        }
    }
    
    public static string LocalizedText287 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch287", resourceCulture);
        }
    }
    
    public static string LocalizedText288 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch288", resourceCulture);
        }
    }
    
    public static string LocalizedText289 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch289", resourceCulture);
        }
    }
    
    public static string LocalizedText29 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch29", resourceCulture);
        }
    }
    
    public static string LocalizedText290 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch290", resourceCulture);
        }
    }
    
    public static string LocalizedText291 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch291", resourceCulture);
        }
    }
    
    public static string LocalizedText292 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch292", resourceCulture);
        }
    }
    
    public static string LocalizedText293 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch293", resourceCulture);
        }
    }
    
    public static string LocalizedText294 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch294", resourceCulture);
        }
    }
    
    public static string LocalizedText295 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch295", resourceCulture);
        }
    }
    
    public static string LocalizedText296 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch296", resourceCulture);
        }
    }
    
    public static string LocalizedText297 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch297", resourceCulture);
        }
    }
    
    public static string LocalizedText298 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch298", resourceCulture);
        }
    }
    
    public static string LocalizedText299 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch299", resourceCulture);
        }
    }
    
    public static string LocalizedText3 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch3", resourceCulture);
        }
    }
    
    public static string LocalizedText30 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch30", resourceCulture);
        }
    }
    
    public static string LocalizedText300 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch300", resourceCulture);
        }
    }
    
    public static string LocalizedText301 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch301", resourceCulture);
        }
    }
    
    public static string LocalizedText302 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch302", resourceCulture);
        }
    }
    
    public static string LocalizedText303 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch303", resourceCulture);
        }
    }
    
    public static string LocalizedText304 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch304", resourceCulture);
        }
    }
    
    public static string LocalizedText305 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch305", resourceCulture);
        }
    }
    
    public static string LocalizedText306 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch306", resourceCulture);
        }
    }
    
    public static string LocalizedText307 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch307", resourceCulture);
        }
    }
    
    public static string LocalizedText308 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch308", resourceCulture);
        }
    }
    
    public static string LocalizedText309 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch309", resourceCulture);
        }
    }
    
    public static string LocalizedText31 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch31", resourceCulture);
        }
    }
    
    public static string LocalizedText310 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch310", resourceCulture);
        }
    }
    
    public static string LocalizedText311 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch311", resourceCulture);
        }
    }
    
    public static string LocalizedText312 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch312", resourceCulture);
        }
    }
    
    public static string LocalizedText32 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch32", resourceCulture);
        }
    }
    
    public static string LocalizedText33 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch33", resourceCulture);
        }
    }
    
    public static string LocalizedText34 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch34", resourceCulture);
        }
    }
    
    public static string LocalizedText35 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch35", resourceCulture);
        }
    }
    
    public static string LocalizedText36 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch36", resourceCulture);
        }
    }
    
    public static string LocalizedText37 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch37", resourceCulture);
        }
    }
    
    public static string LocalizedText38 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch38", resourceCulture);
        }
    }
    
    public static string LocalizedText39 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch39", resourceCulture);
        }
    }
    
    public static string LocalizedText4 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch4", resourceCulture);
        }
    }
    
    public static string LocalizedText40 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch40", resourceCulture);
        }
    }
    
    public static string LocalizedText41 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch41", resourceCulture);
        }
    }
    
    public static string LocalizedText42 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch42", resourceCulture);
        }
    }
    
    public static string LocalizedText43 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch43", resourceCulture);
        }
    }
    
    public static string LocalizedText44 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch44", resourceCulture);
        }
    }
    
    public static string LocalizedText45 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch45", resourceCulture);
        }
    }
    
    public static string LocalizedText46 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch46", resourceCulture);
        }
    }
    
    public static string LocalizedText47 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch47", resourceCulture);
        }
    }
    
    public static string LocalizedText48 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch48", resourceCulture);
        }
    }
    
    public static string LocalizedText49 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch49", resourceCulture);
        }
    }
    
    public static string LocalizedText5 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch5", resourceCulture);
        }
    }
    
    public static string LocalizedText50 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch50", resourceCulture);
        }
    }
    
    public static string LocalizedText51 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch51", resourceCulture);
        }
    }
    
    public static string LocalizedText52 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch52", resourceCulture);
        }
    }
    
    public static string LocalizedText53 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch53", resourceCulture);
        }
    }
    
    public static string LocalizedText54 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch54", resourceCulture);
        }
    }
    
    public static string LocalizedText55 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch55", resourceCulture);
        }
    }
    
    public static string LocalizedText56 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch56", resourceCulture);
        }
    }
    
    public static string LocalizedText57 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch57", resourceCulture);
        }
    }
    
    public static string LocalizedText58 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch58", resourceCulture);
        }
    }
    
    public static string LocalizedText59 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch59", resourceCulture);
        }
    }
    
    public static string LocalizedText6 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch6", resourceCulture);
        }
    }
    
    public static string LocalizedText60 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch60", resourceCulture);
        }
    }
    
    public static string LocalizedText61 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch61", resourceCulture);
        }
    }
    
    public static string LocalizedText62 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch62", resourceCulture);
        }
    }
    
    public static string LocalizedText63 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch63", resourceCulture);
        }
    }
    
    public static string LocalizedText64 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch64", resourceCulture);
        }
    }
    
    public static string LocalizedText65 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch65", resourceCulture);
        }
    }
    
    public static string LocalizedText66 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch66", resourceCulture);
        }
    }
    
    public static string LocalizedText67 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch67", resourceCulture);
        }
    }
    
    public static string LocalizedText68 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch68", resourceCulture);
        }
    }
    
    public static string LocalizedText69 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch69", resourceCulture);
        }
    }
    
    public static string LocalizedText7 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch7", resourceCulture);
        }
    }
    
    public static string LocalizedText70 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch70", resourceCulture);
        }
    }
    
    public static string LocalizedText71 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch71", resourceCulture);
        }
    }
    
    public static string LocalizedText72 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch72", resourceCulture);
        }
    }
    
    public static string LocalizedText73 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch73", resourceCulture);
        }
    }
    
    public static string LocalizedText74 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch74", resourceCulture);
        }
    }
    
    public static string LocalizedText75 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch75", resourceCulture);
        }
    }
    
    public static string LocalizedText76 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch76", resourceCulture);
        }
    }
    
    public static string LocalizedText77 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch77", resourceCulture);
        }
    }
    
    public static string LocalizedText78 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch78", resourceCulture);
        }
    }
    
    public static string LocalizedText79 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch79", resourceCulture);
        }
    }
    
    public static string LocalizedText8 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch8", resourceCulture);
        }
    }
    
    public static string LocalizedText80 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch80", resourceCulture);
        }
    }
    
    public static string LocalizedText81 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch81", resourceCulture);
        }
    }
    
    public static string LocalizedText82 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch82", resourceCulture);
        }
    }
    
    public static string LocalizedText83 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch83", resourceCulture);
        }
    }
    
    public static string LocalizedText84 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch84", resourceCulture);
        }
    }
    
    public static string LocalizedText85 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch85", resourceCulture);
        }
    }
    
    public static string LocalizedText86 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch86", resourceCulture);
        }
    }
    
    public static string LocalizedText87 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch87", resourceCulture);
        }
    }
    
    public static string LocalizedText88 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch88", resourceCulture);
        }
    }
    
    public static string LocalizedText89 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch89", resourceCulture);
        }
    }
    
    public static string LocalizedText9 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch9", resourceCulture);
        }
    }
    
    public static string LocalizedText90 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch90", resourceCulture);
        }
    }
    
    public static string LocalizedText91 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch91", resourceCulture);
        }
    }
    
    public static string LocalizedText92 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch92", resourceCulture);
        }
    }
    
    public static string LocalizedText93 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch93", resourceCulture);
        }
    }
    
    public static string LocalizedText94 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch94", resourceCulture);
        }
    }
    
    public static string LocalizedText95 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch95", resourceCulture);
        }
    }
    
    public static string LocalizedText96 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch96", resourceCulture);
        }
    }
    
    public static string LocalizedText97 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch97", resourceCulture);
        }
    }
    
    public static string LocalizedText98 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch98", resourceCulture);
        }
    }
    
    public static string LocalizedText99 {
        get {
            return ResourceManager.GetString("Json_Menu___Modes_ch99", resourceCulture);
        }
    }
}

#pragma warning restore 1591
