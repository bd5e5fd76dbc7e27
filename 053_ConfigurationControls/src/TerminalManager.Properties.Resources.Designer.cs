#pragma warning disable 1591


/// <summary>
///   Ресурс со строгой типизацией для поиска локализованных строк и т.д.
/// </summary>
// Этот класс создан автоматически классом StronglyTypedResourceBuilder
// с помощью такого средства, как ResGen или Visual Studio.
// Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
// с параметром /str или перестройте свой проект VS.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StringResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal StringResources() {
    }
    
    /// <summary>
    ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TerminalManager.Properties.Resources", typeof(StringResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
    ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
            return ResourceManager.GetString("id0", resourceCulture);
        }
    }
    
    public static string LocalizedText1 {
        get {
            return ResourceManager.GetString("id1", resourceCulture);
        }
    }
    
    public static string LocalizedText10 {
        get {
            return ResourceManager.GetString("id10", resourceCulture);
        }
    }
    
    public static string LocalizedText100 {
        get {
            return ResourceManager.GetString("id100", resourceCulture);
        }
    }
    
    public static string LocalizedText101 {
        get {
            return ResourceManager.GetString("id101", resourceCulture);
        }
    }
    
    public static string LocalizedText102 {
        get {
            return ResourceManager.GetString("id102", resourceCulture);
        }
    }
    
    public static string LocalizedText103 {
        get {
            return ResourceManager.GetString("id103", resourceCulture);
        }
    }
    
    public static string LocalizedText104 {
        get {
            return ResourceManager.GetString("id104", resourceCulture);
        }
    }
    
    public static string LocalizedText105 {
        get {
            return ResourceManager.GetString("id105", resourceCulture);
        }
    }
    
    public static string LocalizedText106 {
        get {
            return ResourceManager.GetString("id106", resourceCulture);
        }
    }
    
    public static string LocalizedText107 {
        get {
            return ResourceManager.GetString("id107", resourceCulture);
        }
    }
    
    public static string LocalizedText108 {
        get {
            return ResourceManager.GetString("id108", resourceCulture);
        }
    }
    
    public static string LocalizedText109 {
        get {
            return ResourceManager.GetString("id109", resourceCulture);
        }
    }
    
    public static string LocalizedText11 {
        get {
            return ResourceManager.GetString("id11", resourceCulture);
        }
    }
    
    public static string LocalizedText110 {
        get {
            return ResourceManager.GetString("id110", resourceCulture);
        }
    }
    
    public static string LocalizedText111 {
        get {
            return ResourceManager.GetString("id111", resourceCulture);
        }
    }
    
    public static string LocalizedText112 {
        get {
            return ResourceManager.GetString("id112", resourceCulture);
        }
    }
    
    public static string LocalizedText113 {
        get {
            return ResourceManager.GetString("id113", resourceCulture);
        }
    }
    
    public static string LocalizedText114 {
        get {
            return ResourceManager.GetString("id114", resourceCulture);
        }
    }
    
    public static string LocalizedText115 {
        get {
            return ResourceManager.GetString("id115", resourceCulture);
        }
    }
    
    public static string LocalizedText116 {
        get {
            return ResourceManager.GetString("id116", resourceCulture);
        }
    }
    
    public static string LocalizedText117 {
        get {
            return ResourceManager.GetString("id117", resourceCulture);
        }
    }
    
    public static string LocalizedText118 {
        get {
            return ResourceManager.GetString("id118", resourceCulture);
        }
    }
    
    public static string LocalizedText119 {
        get {
            return ResourceManager.GetString("id119", resourceCulture);
        }
    }
    
    public static string LocalizedText12 {
        get {
            return ResourceManager.GetString("id12", resourceCulture);
        }
    }
    
    public static string LocalizedText120 {
        get {
            return ResourceManager.GetString("id120", resourceCulture);
        }
    }
    
    public static string LocalizedText121 {
        get {
            return ResourceManager.GetString("id121", resourceCulture);
        }
    }
    
    public static string LocalizedText122 {
        get {
            return ResourceManager.GetString("id122", resourceCulture);
        }
    }
    
    public static string LocalizedText123 {
        get {
            return ResourceManager.GetString("id123", resourceCulture);
        }
    }
    
    public static string LocalizedText124 {
        get {
            return ResourceManager.GetString("id124", resourceCulture);
        }
    }
    
    public static string LocalizedText125 {
        get {
            return ResourceManager.GetString("id125", resourceCulture);
        }
    }
    
    public static string LocalizedText126 {
        get {
            return ResourceManager.GetString("id126", resourceCulture);
        }
    }
    
    public static string LocalizedText127 {
        get {
            return ResourceManager.GetString("id127", resourceCulture);
        }
    }
    
    public static string LocalizedText128 {
        get {
            return ResourceManager.GetString("id128", resourceCulture);
        }
    }
    
    public static string LocalizedText129 {
        get {
            return ResourceManager.GetString("id129", resourceCulture);
        }
    }
    
    public static string LocalizedText13 {
        get {
            return ResourceManager.GetString("id13", resourceCulture);
        }
    }
    
    public static string LocalizedText130 {
        get {
            return ResourceManager.GetString("id130", resourceCulture);
        }
    }
    
    public static string LocalizedText131 {
        get {
            return ResourceManager.GetString("id131", resourceCulture);
        }
    }
    
    public static string LocalizedText132 {
        get {
            return ResourceManager.GetString("id132", resourceCulture);
        }
    }
    
    public static string LocalizedText133 {
        get {
            return ResourceManager.GetString("id133", resourceCulture);
        }
    }
    
    public static string LocalizedText134 {
        get {
            return ResourceManager.GetString("id134", resourceCulture);
        }
    }
    
    public static string LocalizedText135 {
        get {
            return ResourceManager.GetString("id135", resourceCulture);
        }
    }
    
    public static string LocalizedText136 {
        get {
            return ResourceManager.GetString("id136", resourceCulture);
        }
    }
    
    public static string LocalizedText137 {
        get {
            return ResourceManager.GetString("id137", resourceCulture);
        }
    }
    
    public static string LocalizedText138 {
        get {
            return ResourceManager.GetString("id138", resourceCulture);
        }
    }
    
    public static string LocalizedText139 {
        get {
            return ResourceManager.GetString("id139", resourceCulture);
        }
    }
    
    public static string LocalizedText14 {
        get {
            return ResourceManager.GetString("id14", resourceCulture);
        }
    }
    
    public static string LocalizedText140 {
        get {
            return ResourceManager.GetString("id140", resourceCulture);
        }
    }
    
    public static string LocalizedText141 {
        get {
            return ResourceManager.GetString("id141", resourceCulture);
        }
    }
    
    public static string LocalizedText142 {
        get {
            return ResourceManager.GetString("id142", resourceCulture);
        }
    }
    
    public static string LocalizedText143 {
        get {
            return ResourceManager.GetString("id143", resourceCulture);
        }
    }
    
    public static string LocalizedText144 {
        get {
            return ResourceManager.GetString("id144", resourceCulture);
        }
    }
    
    public static string LocalizedText145 {
        get {
            return ResourceManager.GetString("id145", resourceCulture);
        }
    }
    
    public static string LocalizedText146 {
        get {
            return ResourceManager.GetString("id146", resourceCulture);
        }
    }
    
    public static string LocalizedText147 {
        get {
            return ResourceManager.GetString("id147", resourceCulture);
        }
    }
    
    public static string LocalizedText148 {
        get {
            return ResourceManager.GetString("id148", resourceCulture);
        }
    }
    
    public static string LocalizedText149 {
        get {
            return ResourceManager.GetString("id149", resourceCulture);
        }
    }
    
    public static string LocalizedText15 {
        get {
            return ResourceManager.GetString("id15", resourceCulture);
        }
    }
    
    public static string LocalizedText150 {
        get {
            return ResourceManager.GetString("id150", resourceCulture);
        }
    }
    
    public static string LocalizedText151 {
        get {
            return ResourceManager.GetString("id151", resourceCulture);
        }
    }
    
    public static string LocalizedText152 {
        get {
            return ResourceManager.GetString("id152", resourceCulture);
        }
    }
    
    public static string LocalizedText153 {
        get {
            return ResourceManager.GetString("id153", resourceCulture);
        }
    }
    
    public static string LocalizedText154 {
        get {
            return ResourceManager.GetString("id154", resourceCulture);
        }
    }
    
    public static string LocalizedText155 {
        get {
            return ResourceManager.GetString("id155", resourceCulture);
        }
    }
    
    public static string LocalizedText156 {
        get {
            return ResourceManager.GetString("id156", resourceCulture);
        }
    }
    
    public static string LocalizedText157 {
        get {
            return ResourceManager.GetString("id157", resourceCulture);
        }
    }
    
    public static string LocalizedText158 {
        get {
            return ResourceManager.GetString("id158", resourceCulture);
        }
    }
    
    public static string LocalizedText159 {
        get {
            return ResourceManager.GetString("id159", resourceCulture);
        }
    }
    
    public static string LocalizedText16 {
        get {
            return ResourceManager.GetString("id16", resourceCulture);
        }
    }
    
    public static string LocalizedText160 {
        get {
            return ResourceManager.GetString("id160", resourceCulture);
        }
    }
    
    public static string LocalizedText161 {
        get {
            return ResourceManager.GetString("id161", resourceCulture);
        }
    }
    
    public static string LocalizedText162 {
        get {
            return ResourceManager.GetString("id162", resourceCulture);
        }
    }
    
    public static string LocalizedText163 {
        get {
            return ResourceManager.GetString("id163", resourceCulture);
        }
    }
    
    public static string LocalizedText164 {
        get {
            return ResourceManager.GetString("id164", resourceCulture);
        }
    }
    
    public static string LocalizedText165 {
        get {
            return ResourceManager.GetString("id165", resourceCulture);
        }
    }
    
    public static string LocalizedText166 {
        get {
            return ResourceManager.GetString("id166", resourceCulture);
        }
    }
    
    public static string LocalizedText167 {
        get {
            return ResourceManager.GetString("id167", resourceCulture);
        }
    }
    
    public static string LocalizedText168 {
        get {
            return ResourceManager.GetString("id168", resourceCulture);
        }
    }
    
    public static string LocalizedText169 {
        get {
            return ResourceManager.GetString("id169", resourceCulture);
        }
    }
    
    public static string LocalizedText17 {
        get {
            return ResourceManager.GetString("id17", resourceCulture);
        }
    }
    
    public static string LocalizedText170 {
        get {
            return ResourceManager.GetString("id170", resourceCulture);
        }
    }
    
    public static string LocalizedText171 {
        get {
            return ResourceManager.GetString("id171", resourceCulture);
        }
    }
    
    public static string LocalizedText172 {
        get {
            return ResourceManager.GetString("id172", resourceCulture);
        }
    }
    
    public static string LocalizedText173 {
        get {
            return ResourceManager.GetString("id173", resourceCulture);
        }
    }
    
    public static string LocalizedText174 {
        get {
            return ResourceManager.GetString("id174", resourceCulture);
        }
    }
    
    public static string LocalizedText175 {
        get {
            return ResourceManager.GetString("id175", resourceCulture);
        }
    }
    
    public static string LocalizedText176 {
        get {
            return ResourceManager.GetString("id176", resourceCulture);
        }
    }
    
    public static string LocalizedText177 {
        get {
            return ResourceManager.GetString("id177", resourceCulture);
        }
    }
    
    public static string LocalizedText178 {
        get {
            return ResourceManager.GetString("id178", resourceCulture);
        }
    }
    
    public static string LocalizedText179 {
        get {
            return ResourceManager.GetString("id179", resourceCulture);
        }
    }
    
    public static string LocalizedText18 {
        get {
            return ResourceManager.GetString("id18", resourceCulture);
        }
    }
    
    public static string LocalizedText180 {
        get {
            return ResourceManager.GetString("id180", resourceCulture);
        }
    }
    
    public static string LocalizedText181 {
        get {
            return ResourceManager.GetString("id181", resourceCulture);
        }
    }
    
    public static string LocalizedText182 {
        get {
            return ResourceManager.GetString("id182", resourceCulture);
        }
    }
    
    public static string LocalizedText183 {
        get {
            return ResourceManager.GetString("id183", resourceCulture);
        }
    }
    
    public static string LocalizedText184 {
        get {
            return ResourceManager.GetString("id184", resourceCulture);
        }
    }
    
    public static string LocalizedText185 {
        get {
            return ResourceManager.GetString("id185", resourceCulture);
        }
    }
    
    public static string LocalizedText186 {
        get {
            return ResourceManager.GetString("id186", resourceCulture);
        }
    }
    
    public static string LocalizedText187 {
        get {
            return ResourceManager.GetString("id187", resourceCulture);
        }
    }
    
    public static string LocalizedText188 {
        get {
            return ResourceManager.GetString("id188", resourceCulture);
        }
    }
    
    public static string LocalizedText189 {
        get {
            return ResourceManager.GetString("id189", resourceCulture);
        }
    }
    
    public static string LocalizedText19 {
        get {
            return ResourceManager.GetString("id19", resourceCulture);
        }
    }
    
    public static string LocalizedText190 {
        get {
            return ResourceManager.GetString("id190", resourceCulture);
        }
    }
    
    public static string LocalizedText191 {
        get {
            return ResourceManager.GetString("id191", resourceCulture);
        }
    }
    
    public static string LocalizedText192 {
        get {
            return ResourceManager.GetString("id192", resourceCulture);
        }
    }
    
    public static string LocalizedText193 {
        get {
            return ResourceManager.GetString("id193", resourceCulture);
        }
    }
    
    public static string LocalizedText194 {
        get {
            return ResourceManager.GetString("id194", resourceCulture);
        }
    }
    
    public static string LocalizedText195 {
        get {
            return ResourceManager.GetString("id195", resourceCulture);
        }
    }
    
    public static string LocalizedText196 {
        get {
            return ResourceManager.GetString("id196", resourceCulture);
        }
    }
    
    public static string LocalizedText197 {
        get {
            return ResourceManager.GetString("id197", resourceCulture);
        }
    }
    
    public static string LocalizedText198 {
        get {
            return ResourceManager.GetString("id198", resourceCulture);
        }
    }
    
    public static string LocalizedText199 {
        get {
            return ResourceManager.GetString("id199", resourceCulture);
        }
    }
    
    public static string LocalizedText2 {
        get {
            return ResourceManager.GetString("id2", resourceCulture);
        }
    }
    
    public static string LocalizedText20 {
        get {
            return ResourceManager.GetString("id20", resourceCulture);
        }
    }
    
    public static string LocalizedText200 {
        get {
            return ResourceManager.GetString("id200", resourceCulture);
        }
    }
    
    public static string LocalizedText201 {
        get {
            return ResourceManager.GetString("id201", resourceCulture);
        }
    }
    
    public static string LocalizedText202 {
        get {
            return ResourceManager.GetString("id202", resourceCulture);
        }
    }
    
    public static string LocalizedText203 {
        get {
            return ResourceManager.GetString("id203", resourceCulture);
        }
    }
    
    public static string LocalizedText204 {
        get {
            return ResourceManager.GetString("id204", resourceCulture);
        }
    }
    
    public static string LocalizedText205 {
        get {
            return ResourceManager.GetString("id205", resourceCulture);
        }
    }
    
    public static string LocalizedText206 {
        get {
            return ResourceManager.GetString("id206", resourceCulture);
        }
    }
    
    public static string LocalizedText207 {
        get {
            return ResourceManager.GetString("id207", resourceCulture);
        }
    }
    
    public static string LocalizedText208 {
        get {
            return ResourceManager.GetString("id208", resourceCulture);
        }
    }
    
    public static string LocalizedText209 {
        get {
            return ResourceManager.GetString("id209", resourceCulture);
        }
    }
    
    public static string LocalizedText21 {
        get {
            return ResourceManager.GetString("id21", resourceCulture);
        }
    }
    
    public static string LocalizedText210 {
        get {
            return ResourceManager.GetString("id210", resourceCulture);
        }
    }
    
    public static string LocalizedText211 {
        get {
            return ResourceManager.GetString("id211", resourceCulture);
        }
    }
    
    public static string LocalizedText212 {
        get {
            return ResourceManager.GetString("id212", resourceCulture);
        }
    }
    
    public static string LocalizedText213 {
        get {
            return ResourceManager.GetString("id213", resourceCulture);
        }
    }
    
    public static string LocalizedText214 {
        get {
            return ResourceManager.GetString("id214", resourceCulture);
        }
    }
    
    public static string LocalizedText215 {
        get {
            return ResourceManager.GetString("id215", resourceCulture);
        }
    }
    
    public static string LocalizedText216 {
        get {
            return ResourceManager.GetString("id216", resourceCulture);
        }
    }
    
    public static string LocalizedText217 {
        get {
            return ResourceManager.GetString("id217", resourceCulture);
        }
    }
    
    public static string LocalizedText218 {
        get {
            return ResourceManager.GetString("id218", resourceCulture);
        }
    }
    
    public static string LocalizedText219 {
        get {
            return ResourceManager.GetString("id219", resourceCulture);
        }
    }
    
    public static string LocalizedText22 {
        get {
            return ResourceManager.GetString("id22", resourceCulture);
        }
    }
    
    public static string LocalizedText220 {
        get {
            return ResourceManager.GetString("id220", resourceCulture);
        }
    }
    
    public static string LocalizedText221 {
        get {
            return ResourceManager.GetString("id221", resourceCulture);
        }
    }
    
    public static string LocalizedText222 {
        get {
            return ResourceManager.GetString("id222", resourceCulture);
        }
    }
    
    public static string LocalizedText223 {
        get {
            return ResourceManager.GetString("id223", resourceCulture);
        }
    }
    
    public static string LocalizedText224 {
        get {
            return ResourceManager.GetString("id224", resourceCulture);
        }
    }
    
    public static string LocalizedText225 {
        get {
            return ResourceManager.GetString("id225", resourceCulture);
        }
    }
    
    public static string LocalizedText226 {
        get {
            return ResourceManager.GetString("id226", resourceCulture);
        }
    }
    
    public static string LocalizedText227 {
        get {
            return ResourceManager.GetString("id227", resourceCulture);
        }
    }
    
    public static string LocalizedText228 {
        get {
            return ResourceManager.GetString("id228", resourceCulture);
        }
    }
    
    public static string LocalizedText229 {
        get {
            return ResourceManager.GetString("id229", resourceCulture);
        }
    }
    
    public static string LocalizedText23 {
        get {
            return ResourceManager.GetString("id23", resourceCulture);
        }
    }
    
    public static string LocalizedText230 {
        get {
            return ResourceManager.GetString("id230", resourceCulture);
        }
    }
    
    public static string LocalizedText231 {
        get {
            return ResourceManager.GetString("id231", resourceCulture);
        }
    }
    
    public static string LocalizedText232 {
        get {
            return ResourceManager.GetString("id232", resourceCulture);
        }
    }
    
    public static string LocalizedText233 {
        get {
            return ResourceManager.GetString("id233", resourceCulture);
        }
    }
    
    public static string LocalizedText234 {
        get {
            return ResourceManager.GetString("id234", resourceCulture);
        }
    }
    
    public static string LocalizedText235 {
        get {
            return ResourceManager.GetString("id235", resourceCulture);
        }
    }
    
    public static string LocalizedText236 {
        get {
            return ResourceManager.GetString("id236", resourceCulture);
        }
    }
    
    public static string LocalizedText237 {
        get {
            return ResourceManager.GetString("id237", resourceCulture);
        }
    }
    
    public static string LocalizedText238 {
        get {
            return ResourceManager.GetString("id238", resourceCulture);
        }
    }
    
    public static string LocalizedText239 {
        get {
            return ResourceManager.GetString("id239", resourceCulture);
        }
    }
    
    public static string LocalizedText24 {
        get {
            return ResourceManager.GetString("id24", resourceCulture);
        }
    }
    
    public static string LocalizedText240 {
        get {
            return ResourceManager.GetString("id240", resourceCulture);
        }
    }
    
    public static string LocalizedText241 {
        get {
            return ResourceManager.GetString("id241", resourceCulture);
        }
    }
    
    public static string LocalizedText242 {
        get {
            return ResourceManager.GetString("id242", resourceCulture);
        }
    }
    
    public static string LocalizedText243 {
        get {
            return ResourceManager.GetString("id243", resourceCulture);
        }
    }
    
    public static string LocalizedText244 {
        get {
            return ResourceManager.GetString("id244", resourceCulture);
        }
    }
    
    public static string LocalizedText245 {
        get {
            return ResourceManager.GetString("id245", resourceCulture);
        }
    }
    
    public static string LocalizedText246 {
        get {
            return ResourceManager.GetString("id246", resourceCulture);
        }
    }
    
    public static string LocalizedText247 {
        get {
            return ResourceManager.GetString("id247", resourceCulture);
        }
    }
    
    public static string LocalizedText248 {
        get {
            return ResourceManager.GetString("id248", resourceCulture);
        }
    }
    
    public static string LocalizedText249 {
        get {
            return ResourceManager.GetString("id249", resourceCulture);
        }
    }
    
    public static string LocalizedText25 {
        get {
            return ResourceManager.GetString("id25", resourceCulture);
        }
    }
    
    public static string LocalizedText250 {
        get {
            return ResourceManager.GetString("id250", resourceCulture);
        }
    }
    
    public static string LocalizedText251 {
        get {
            return ResourceManager.GetString("id251", resourceCulture);
        }
    }
    
    public static string LocalizedText252 {
        get {
            return ResourceManager.GetString("id252", resourceCulture);
        }
    }
    
    public static string LocalizedText253 {
        get {
            return ResourceManager.GetString("id253", resourceCulture);
        }
    }
    
    public static string LocalizedText254 {
        get {
            return ResourceManager.GetString("id254", resourceCulture);
        }
    }
    
    public static string LocalizedText255 {
        get {
            return ResourceManager.GetString("id255", resourceCulture);
        }
    }
    
    public static string LocalizedText256 {
        get {
            return ResourceManager.GetString("id256", resourceCulture);
        }
    }
    
    public static string LocalizedText257 {
        get {
            return ResourceManager.GetString("id257", resourceCulture);
        }
    }
    
    public static string LocalizedText258 {
        get {
            return ResourceManager.GetString("id258", resourceCulture);
        }
    }
    
    public static string LocalizedText259 {
        get {
            return ResourceManager.GetString("id259", resourceCulture);
        }
    }
    
    public static string LocalizedText26 {
        get {
            return ResourceManager.GetString("id26", resourceCulture);
        }
    }
    
    public static string LocalizedText260 {
        get {
            return ResourceManager.GetString("id260", resourceCulture);
        }
    }
    
    public static string LocalizedText261 {
        get {
            return ResourceManager.GetString("id261", resourceCulture);
        }
    }
    
    public static string LocalizedText262 {
        get {
            return ResourceManager.GetString("id262", resourceCulture);
        }
    }
    
    public static string LocalizedText263 {
        get {
            return ResourceManager.GetString("id263", resourceCulture);
        }
    }
    
    public static string LocalizedText264 {
        get {
            return ResourceManager.GetString("id264", resourceCulture);
        }
    }
    
    public static string LocalizedText265 {
        get {
            return ResourceManager.GetString("id265", resourceCulture);
        }
    }
    
    public static string LocalizedText266 {
        get {
            return ResourceManager.GetString("id266", resourceCulture);
        }
    }
    
    public static string LocalizedText267 {
        get {
            return ResourceManager.GetString("id267", resourceCulture);
        }
    }
    
    public static string LocalizedText268 {
        get {
            return ResourceManager.GetString("id268", resourceCulture);
        }
    }
    
    public static string LocalizedText269 {
        get {
            return ResourceManager.GetString("id269", resourceCulture);
        }
    }
    
    public static string LocalizedText27 {
        get {
            return ResourceManager.GetString("id27", resourceCulture);
        }
    }
    
    public static string LocalizedText270 {
        get {
            return ResourceManager.GetString("id270", resourceCulture);
        }
    }
    
    public static string LocalizedText271 {
        get {
            return ResourceManager.GetString("id271", resourceCulture);
        }
    }
    
    public static string LocalizedText272 {
        get {
            return ResourceManager.GetString("id272", resourceCulture);
        }
    }
    
    public static string LocalizedText273 {
        get {
            return ResourceManager.GetString("id273", resourceCulture);
        }
    }
    
    public static string LocalizedText274 {
        get {
            return ResourceManager.GetString("id274", resourceCulture);
        }
    }
    
    public static string LocalizedText275 {
        get {
            return ResourceManager.GetString("id275", resourceCulture);
        }
    }
    
    public static string LocalizedText276 {
        get {
            return ResourceManager.GetString("id276", resourceCulture);
        }
    }
    
    public static string LocalizedText277 {
        get {
            return ResourceManager.GetString("id277", resourceCulture);
        }
    }
    
    public static string LocalizedText278 {
        get {
            return ResourceManager.GetString("id278", resourceCulture);
        }
    }
    
    public static string LocalizedText279 {
        get {
            return ResourceManager.GetString("id279", resourceCulture);
        }
    }
    
    public static string LocalizedText28 {
        get {
            return ResourceManager.GetString("id28", resourceCulture);
        }
    }
    
    public static string LocalizedText280 {
        get {
            return ResourceManager.GetString("id280", resourceCulture);
        }
    }
    
    public static string LocalizedText281 {
        get {
            return ResourceManager.GetString("id281", resourceCulture);
        }
    }
    
    public static string LocalizedText282 {
        get {
            return ResourceManager.GetString("id282", resourceCulture);
        }
    }
    
    public static string LocalizedText283 {
        get {
            return ResourceManager.GetString("id283", resourceCulture);
        }
    }
    
    public static string LocalizedText284 {
        get {
            return ResourceManager.GetString("id284", resourceCulture);
        }
    }
    
    public static string LocalizedText285 {
        get {
            return ResourceManager.GetString("id285", resourceCulture);
        }
    }
    
    public static string LocalizedText286 {
        get {
            return ResourceManager.GetString("id286", resourceCulture);
        }
    }
    
    public static string LocalizedText287 {
        get {
            return ResourceManager.GetString("id287", resourceCulture);
        }
    }
    
    public static string LocalizedText288 {
        get {
            return ResourceManager.GetString("id288", resourceCulture);
        }
    }
    
    public static string LocalizedText289 {
        get {
            return ResourceManager.GetString("id289", resourceCulture);
        }
    }
    
    public static string LocalizedText29 {
        get {
            return ResourceManager.GetString("id29", resourceCulture);
        }
    }
    
    public static string LocalizedText290 {
        get {
            return ResourceManager.GetString("id290", resourceCulture);
        }
    }
    
    public static string LocalizedText291 {
        get {
            return ResourceManager.GetString("id291", resourceCulture);
        }
    }
    
    public static string LocalizedText292 {
        get {
            return ResourceManager.GetString("id292", resourceCulture);
        }
    }
    
    public static string LocalizedText293 {
        get {
            return ResourceManager.GetString("id293", resourceCulture);
        }
    }
    
    public static string LocalizedText294 {
        get {
            return ResourceManager.GetString("id294", resourceCulture);
        }
    }
    
    public static string LocalizedText295 {
        get {
            return ResourceManager.GetString("id295", resourceCulture);
        }
    }
    
    public static string LocalizedText296 {
        get {
            return ResourceManager.GetString("id296", resourceCulture);
        }
    }
    
    public static string LocalizedText297 {
        get {
            return ResourceManager.GetString("id297", resourceCulture);
        }
    }
    
    public static string LocalizedText298 {
        get {
            return ResourceManager.GetString("id298", resourceCulture);
        }
    }
    
    public static string LocalizedText299 {
        get {
            return ResourceManager.GetString("id299", resourceCulture);
        }
    }
    
    public static string LocalizedText3 {
        get {
            return ResourceManager.GetString("id3", resourceCulture);
        }
    }
    
    public static string LocalizedText30 {
        get {
            return ResourceManager.GetString("id30", resourceCulture);
        }
    }
    
    public static string LocalizedText300 {
        get {
            return ResourceManager.GetString("id300", resourceCulture);
        }
    }
    
    public static string LocalizedText301 {
        get {
            return ResourceManager.GetString("id301", resourceCulture);
        }
    }
    
    public static string LocalizedText302 {
        get {
            return ResourceManager.GetString("id302", resourceCulture);
        }
    }
    
    public static string LocalizedText303 {
        get {
            return ResourceManager.GetString("id303", resourceCulture);
        }
    }
    
    public static string LocalizedText304 {
        get {
            return ResourceManager.GetString("id304", resourceCulture);
        }
    }
    
    public static string LocalizedText305 {
        get {
            return ResourceManager.GetString("id305", resourceCulture);
        }
    }
    
    public static string LocalizedText306 {
        get {
            return ResourceManager.GetString("id306", resourceCulture);
        }
    }
    
    public static string LocalizedText307 {
        get {
            return ResourceManager.GetString("id307", resourceCulture);
        }
    }
    
    public static string LocalizedText308 {
        get {
            return ResourceManager.GetString("id308", resourceCulture);
        }
    }
    
    public static string LocalizedText309 {
        get {
            return ResourceManager.GetString("id309", resourceCulture);
        }
    }
    
    public static string LocalizedText31 {
        get {
            return ResourceManager.GetString("id31", resourceCulture);
        }
    }
    
    public static string LocalizedText310 {
        get {
            return ResourceManager.GetString("id310", resourceCulture);
        }
    }
    
    public static string LocalizedText311 {
        get {
            return ResourceManager.GetString("id311", resourceCulture);
        }
    }
    
    public static string LocalizedText312 {
        get {
            return ResourceManager.GetString("id312", resourceCulture);
        }
    }
    
    public static string LocalizedText32 {
        get {
            return ResourceManager.GetString("id32", resourceCulture);
        }
    }
    
    public static string LocalizedText33 {
        get {
            return ResourceManager.GetString("id33", resourceCulture);
        }
    }
    
    public static string LocalizedText34 {
        get {
            return ResourceManager.GetString("id34", resourceCulture);
        }
    }
    
    public static string LocalizedText35 {
        get {
            return ResourceManager.GetString("id35", resourceCulture);
        }
    }
    
    public static string LocalizedText36 {
        get {
            return ResourceManager.GetString("id36", resourceCulture);
        }
    }
    
    public static string LocalizedText37 {
        get {
            return ResourceManager.GetString("id37", resourceCulture);
        }
    }
    
    public static string LocalizedText38 {
        get {
            return ResourceManager.GetString("id38", resourceCulture);
        }
    }
    
    public static string LocalizedText39 {
        get {
            return ResourceManager.GetString("id39", resourceCulture);
        }
    }
    
    public static string LocalizedText4 {
        get {
            return ResourceManager.GetString("id4", resourceCulture);
        }
    }
    
    public static string LocalizedText40 {
        get {
            return ResourceManager.GetString("id40", resourceCulture);
        }
    }
    
    public static string LocalizedText41 {
        get {
            return ResourceManager.GetString("id41", resourceCulture);
        }
    }
    
    public static string LocalizedText42 {
        get {
            return ResourceManager.GetString("id42", resourceCulture);
        }
    }
    
    public static string LocalizedText43 {
        get {
            return ResourceManager.GetString("id43", resourceCulture);
        }
    }
    
    public static string LocalizedText44 {
        get {
            return ResourceManager.GetString("id44", resourceCulture);
        }
    }
    
    public static string LocalizedText45 {
        get {
            return ResourceManager.GetString("id45", resourceCulture);
        }
    }
    
    public static string LocalizedText46 {
        get {
            return ResourceManager.GetString("id46", resourceCulture);
        }
    }
    
    public static string LocalizedText47 {
        get {
            return ResourceManager.GetString("id47", resourceCulture);
        }
    }
    
    public static string LocalizedText48 {
        get {
            return ResourceManager.GetString("id48", resourceCulture);
        }
    }
    
    public static string LocalizedText49 {
        get {
            return ResourceManager.GetString("id49", resourceCulture);
        }
    }
    
    public static string LocalizedText5 {
        get {
            return ResourceManager.GetString("id5", resourceCulture);
        }
    }
    
    public static string LocalizedText50 {
        get {
            return ResourceManager.GetString("id50", resourceCulture);
        }
    }
    
    public static string LocalizedText51 {
        get {
            return ResourceManager.GetString("id51", resourceCulture);
        }
    }
    
    public static string LocalizedText52 {
        get {
            return ResourceManager.GetString("id52", resourceCulture);
        }
    }
    
    public static string LocalizedText53 {
        get {
            return ResourceManager.GetString("id53", resourceCulture);
        }
    }
    
    public static string LocalizedText54 {
        get {
            return ResourceManager.GetString("id54", resourceCulture);
        }
    }
    
    public static string LocalizedText55 {
        get {
            return ResourceManager.GetString("id55", resourceCulture);
        }
    }
    
    public static string LocalizedText56 {
        get {
            return ResourceManager.GetString("id56", resourceCulture);
        }
    }
    
    public static string LocalizedText57 {
        get {
            return ResourceManager.GetString("id57", resourceCulture);
        }
    }
    
    public static string LocalizedText58 {
        get {
            return ResourceManager.GetString("id58", resourceCulture);
        }
    }
    
    public static string LocalizedText59 {
        get {
            return ResourceManager.GetString("id59", resourceCulture);
        }
    }
    
    public static string LocalizedText6 {
        get {
            return ResourceManager.GetString("id6", resourceCulture);
        }
    }
    
    public static string LocalizedText60 {
        get {
            return ResourceManager.GetString("id60", resourceCulture);
        }
    }
    
    public static string LocalizedText61 {
        get {
            return ResourceManager.GetString("id61", resourceCulture);
        }
    }
    
    public static string LocalizedText62 {
        get {
            return ResourceManager.GetString("id62", resourceCulture);
        }
    }
    
    public static string LocalizedText63 {
        get {
            return ResourceManager.GetString("id63", resourceCulture);
        }
    }
    
    public static string LocalizedText64 {
        get {
            return ResourceManager.GetString("id64", resourceCulture);
        }
    }
    
    public static string LocalizedText65 {
        get {
            return ResourceManager.GetString("id65", resourceCulture);
        }
    }
    
    public static string LocalizedText66 {
        get {
            return ResourceManager.GetString("id66", resourceCulture);
        }
    }
    
    public static string LocalizedText67 {
        get {
            return ResourceManager.GetString("id67", resourceCulture);
        }
    }
    
    public static string LocalizedText68 {
        get {
            return ResourceManager.GetString("id68", resourceCulture);
        }
    }
    
    public static string LocalizedText69 {
        get {
            return ResourceManager.GetString("id69", resourceCulture);
        }
    }
    
    public static string LocalizedText7 {
        get {
            return ResourceManager.GetString("id7", resourceCulture);
        }
    }
    
    public static string LocalizedText70 {
        get {
            return ResourceManager.GetString("id70", resourceCulture);
        }
    }
    
    public static string LocalizedText71 {
        get {
            return ResourceManager.GetString("id71", resourceCulture);
        }
    }
    
    public static string LocalizedText72 {
        get {
            return ResourceManager.GetString("id72", resourceCulture);
        }
    }
    
    public static string LocalizedText73 {
        get {
            return ResourceManager.GetString("id73", resourceCulture);
        }
    }
    
    public static string LocalizedText74 {
        get {
            return ResourceManager.GetString("id74", resourceCulture);
        }
    }
    
    public static string LocalizedText75 {
        get {
            return ResourceManager.GetString("id75", resourceCulture);
        }
    }
    
    public static string LocalizedText76 {
        get {
            return ResourceManager.GetString("id76", resourceCulture);
        }
    }
    
    public static string LocalizedText77 {
        get {
            return ResourceManager.GetString("id77", resourceCulture);
        }
    }
    
    public static string LocalizedText78 {
        get {
            return ResourceManager.GetString("id78", resourceCulture);
        }
    }
    
    public static string LocalizedText79 {
        get {
            return ResourceManager.GetString("id79", resourceCulture);
        }
    }
    
    public static string LocalizedText8 {
        get {
            return ResourceManager.GetString("id8", resourceCulture);
        }
    }
    
    public static string LocalizedText80 {
        get {
            return ResourceManager.GetString("id80", resourceCulture);
        }
    }
    
    public static string LocalizedText81 {
        get {
            return ResourceManager.GetString("id81", resourceCulture);
        }
    }
    
    public static string LocalizedText82 {
        get {
            return ResourceManager.GetString("id82", resourceCulture);
        }
    }
    
    public static string LocalizedText83 {
        get {
            return ResourceManager.GetString("id83", resourceCulture);
        }
    }
    
    public static string LocalizedText84 {
        get {
            return ResourceManager.GetString("id84", resourceCulture);
        }
    }
    
    public static string LocalizedText85 {
        get {
            return ResourceManager.GetString("id85", resourceCulture);
        }
    }
    
    public static string LocalizedText86 {
        get {
            return ResourceManager.GetString("id86", resourceCulture);
        }
    }
    
    public static string LocalizedText87 {
        get {
            return ResourceManager.GetString("id87", resourceCulture);
        }
    }
    
    public static string LocalizedText88 {
        get {
            return ResourceManager.GetString("id88", resourceCulture);
        }
    }
    
    public static string LocalizedText89 {
        get {
            return ResourceManager.GetString("id89", resourceCulture);
        }
    }
    
    public static string LocalizedText9 {
        get {
            return ResourceManager.GetString("id9", resourceCulture);
        }
    }
    
    public static string LocalizedText90 {
        get {
            return ResourceManager.GetString("id90", resourceCulture);
        }
    }
    
    public static string LocalizedText91 {
        get {
            return ResourceManager.GetString("id91", resourceCulture);
        }
    }
    
    public static string LocalizedText92 {
        get {
            return ResourceManager.GetString("id92", resourceCulture);
        }
    }
    
    public static string LocalizedText93 {
        get {
            return ResourceManager.GetString("id93", resourceCulture);
        }
    }
    
    public static string LocalizedText94 {
        get {
            return ResourceManager.GetString("id94", resourceCulture);
        }
    }
    
    public static string LocalizedText95 {
        get {
            return ResourceManager.GetString("id95", resourceCulture);
        }
    }
    
    public static string LocalizedText96 {
        get {
            return ResourceManager.GetString("id96", resourceCulture);
        }
    }
    
    public static string LocalizedText97 {
        get {
            return ResourceManager.GetString("id97", resourceCulture);
        }
    }
    
    public static string LocalizedText98 {
        get {
            return ResourceManager.GetString("id98", resourceCulture);
        }
    }
    
    public static string LocalizedText99 {
        get {
            return ResourceManager.GetString("id99", resourceCulture);
        }
    }
}

#pragma warning restore 1591
