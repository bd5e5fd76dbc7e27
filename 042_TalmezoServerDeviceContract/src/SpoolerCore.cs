using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Talmezo.Server.DeviceContract
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/spooler_server/spooler")]
    public enum ON_OFF_TYPE {
        
        OFF,
        
        ON,
    }

    public class SpoolerConst
    {
        //JOB_STATUSにて使用する定数
        public const string JOB_STATUS_PRINTING = "PRINTING";

        //RESULT_CODE_TYPEにて使用する定数
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";
        public const string RESULT_CODE_TYPE_INTERNAL_ERROR = "INTERNAL_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_TOKEN_ERROR = "INVALID_TOKEN_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_VALUE_ERROR = "INVALID_VALUE_ERROR";
        public const string RESULT_CODE_TYPE_JOB_NOT_FOUND_ERROR = "JOB_NOT_FOUND_ERROR";
        public const string RESULT_CODE_TYPE_JOB_CANCELED_ERROR = "JOB_CANCELED_ERROR";
        public const string RESULT_CODE_TYPE_PREPARING_NOW = "PREPARING_NOW";
        public const string RESULT_CODE_TYPE_ALL_GET_COMPLETE = "ALL_GET_COMPLETE";
        public const string RESULT_CODE_TYPE_INVALID_JOB_LIST_TOKEN_ERROR = "INVALID_JOB_LIST_TOKEN_ERROR";
        public const string RESULT_CODE_TYPE_INDEX_OUT_OF_BOUNDARY_ERROR = "INDEX_OUT_OF_BOUNDARY_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_MUTEX_ERROR = "INVALID_MUTEX_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_JOB_DATA_TOKEN_ERROR = "INVALID_JOB_DATA_TOKEN_ERROR";
        public const string RESULT_CODE_TYPE_JOB_LIST_LOCKED_ERROR = "JOB_LIST_LOCKED_ERROR";
        public const string RESULT_CODE_TYPE_INVALID_POLICY_ERROR = "INVALID_POLICY_ERROR";
        public const string RESULT_CODE_TYPE_BALANCE_EXCEEDED_ERROR = "BALANCE_EXCEEDED_ERROR";
        public const string RESULT_CODE_TYPE_BALANCE_PARTIALLY_EXCEEDED_ERROR = "BALANCE_PARTIALLY_EXCEEDED_ERROR";
        public const string RESULT_CODE_TYPE_WARNING_BALANCE_EXCEEDED_ERROR = "WARNING_BALANCE_EXCEEDED_ERROR";

        //PAPER_SIZE_TYPEにて使用する定数
        public const string PAPER_SIZE_TYPE_AUTO = "AUTO";
        public const string PAPER_SIZE_TYPE_ENVELOPE_MONARCH = "ENVELOPE_MONARCH";
        public const string PAPER_SIZE_TYPE_ENVELOPE_10 = "ENVELOPE_10";
        public const string PAPER_SIZE_TYPE_ENVELOPE_DL = "ENVELOPE_DL";
        public const string PAPER_SIZE_TYPE_ENVELOPE_C5 = "ENVELOPE_C5";
        public const string PAPER_SIZE_TYPE_EXECUTIVE = "EXECUTIVE";
        public const string PAPER_SIZE_TYPE_LETTER = "LETTER";
        public const string PAPER_SIZE_TYPE_LETTER_R = "LETTER_R";
        public const string PAPER_SIZE_TYPE_LEGAL = "LEGAL";
        public const string PAPER_SIZE_TYPE_A4 = "A4";
        public const string PAPER_SIZE_TYPE_A4_R = "A4_R";
        public const string PAPER_SIZE_TYPE_B5 = "B5";
        public const string PAPER_SIZE_TYPE_B5_R = "B5_R";
        public const string PAPER_SIZE_TYPE_A3 = "A3";
        public const string PAPER_SIZE_TYPE_B4 = "B4";
        public const string PAPER_SIZE_TYPE_LEDGER = "LEDGER";
        public const string PAPER_SIZE_TYPE_A5 = "A5";
        public const string PAPER_SIZE_TYPE_A5_R = "A5_R";
        public const string PAPER_SIZE_TYPE_A6 = "A6";
        public const string PAPER_SIZE_TYPE_B6 = "B6";
        public const string PAPER_SIZE_TYPE_ENVELOPE_9 = "ENVELOPE_9";
        public const string PAPER_SIZE_TYPE_ENVELOPE_6 = "ENVELOPE_6";
        public const string PAPER_SIZE_TYPE_B5_ISO = "B5_ISO";
        public const string PAPER_SIZE_TYPE_CUSTOM = "CUSTOM";
        public const string PAPER_SIZE_TYPE_ENVELOPE_C4 = "ENVELOPE_C4";
        public const string PAPER_SIZE_TYPE_HAGAKI = "HAGAKI";
        public const string PAPER_SIZE_TYPE_OUFUKU_HAGAKI = "OUFUKU_HAGAKI";
        public const string PAPER_SIZE_TYPE_OFICIO_II = "OFICIO_II";
        public const string PAPER_SIZE_TYPE_A3_WIDE = "A3_WIDE";
        public const string PAPER_SIZE_TYPE_LEDGER_WIDE = "LEDGER_WIDE";
        public const string PAPER_SIZE_TYPE__12_X_18 = "_12_X_18";
        public const string PAPER_SIZE_TYPE__8K = "_8K";
        public const string PAPER_SIZE_TYPE__16K = "_16K";
        public const string PAPER_SIZE_TYPE__16K_R = "_16K_R";
        public const string PAPER_SIZE_TYPE__8_5_X_13_5 = "_8_5_X_13_5";
        public const string PAPER_SIZE_TYPE__11X_15 = "_11X_15";
        public const string PAPER_SIZE_TYPE_STATEMENT = "STATEMENT";
        public const string PAPER_SIZE_TYPE_STATEMENT_R = "STATEMENT_R";
        public const string PAPER_SIZE_TYPE_FOLIO = "FOLIO";
        public const string PAPER_SIZE_TYPE_YOUKEI_2 = "YOUKEI_2";
        public const string PAPER_SIZE_TYPE_YOUKEI_4 = "YOUKEI_4";
        public const string PAPER_SIZE_TYPE_CUSTOM_1 = "CUSTOM_1";
        public const string PAPER_SIZE_TYPE_CUSTOM_2 = "CUSTOM_2";
        public const string PAPER_SIZE_TYPE_CUSTOM_3 = "CUSTOM_3";
        public const string PAPER_SIZE_TYPE_CUSTOM_4 = "CUSTOM_4";
        public const string PAPER_SIZE_TYPE__216_X_340 = "_216_X_340";

        //COLOR_MODE_TYPEにて使用する定数
        public const string COLOR_MODE_TYPE_BLACK_AND_WHITE = "BLACK_AND_WHITE";
        public const string COLOR_MODE_TYPE_FULL_COLOR = "FULL_COLOR";

        //JOB_SORT_TYPEにて使用する定数
        public const string JOB_SORT_TYPE_SPOOLED_DATE_DESC = "SPOOLED_DATE_DESC";
        public const string JOB_SORT_TYPE_SPOOLED_DATE_ASC = "SPOOLED_DATE_ASC";
        public const string JOB_SORT_TYPE_JOB_NAME_DESC = "JOB_NAME_DESC";
        public const string JOB_SORT_TYPE_JOB_NAME_ASC = "JOB_NAME_ASC";

        //JOB_SEARCH_TYPEにて使用する定数
        public const string JOB_SEARCH_TYPE_JOB_NAME = "JOB_NAME";

        //GET_JOB_TYPEにて使用する定数
        public const string GET_JOB_TYPE_LIST = "LIST";
        public const string GET_JOB_TYPE_SEARCH = "SEARCH";

        //MEDIA_TYPEにて使用する定数
        public const string MEDIA_TYPE_AUTO = "AUTO";
        public const string MEDIA_TYPE_ALL = "ALL";
        public const string MEDIA_TYPE_NONE = "NONE";
        public const string MEDIA_TYPE_PLAIN = "PLAIN";
        public const string MEDIA_TYPE_TRANSPARENCY = "TRANSPARENCY";
        public const string MEDIA_TYPE_PREPRINTED = "PREPRINTED";
        public const string MEDIA_TYPE_LABELS = "LABELS";
        public const string MEDIA_TYPE_BOND = "BOND";
        public const string MEDIA_TYPE_RECYCLE = "RECYCLE";
        public const string MEDIA_TYPE_VELLUM = "VELLUM";
        public const string MEDIA_TYPE_ROUGH = "ROUGH";
        public const string MEDIA_TYPE_LETTERHEAD = "LETTERHEAD";
        public const string MEDIA_TYPE_COLOR = "COLOR";
        public const string MEDIA_TYPE_PREPUNCHED = "PREPUNCHED";
        public const string MEDIA_TYPE_ENVELOPE = "ENVELOPE";
        public const string MEDIA_TYPE_CARDSTOCK = "CARDSTOCK";
        public const string MEDIA_TYPE_COATED = "COATED";
        public const string MEDIA_TYPE__2ND_SIDE = "_2ND_SIDE";
        public const string MEDIA_TYPE_THICK = "THICK";
        public const string MEDIA_TYPE_HIGH_QUALITY = "HIGH_QUALITY";
        public const string MEDIA_TYPE_CUSTOM1 = "CUSTOM1";
        public const string MEDIA_TYPE_CUSTOM2 = "CUSTOM2";
        public const string MEDIA_TYPE_CUSTOM3 = "CUSTOM3";
        public const string MEDIA_TYPE_CUSTOM4 = "CUSTOM4";
        public const string MEDIA_TYPE_CUSTOM5 = "CUSTOM5";
        public const string MEDIA_TYPE_CUSTOM6 = "CUSTOM6";
        public const string MEDIA_TYPE_CUSTOM7 = "CUSTOM7";
        public const string MEDIA_TYPE_CUSTOM8 = "CUSTOM8";
        public const string MEDIA_TYPE_INDEX_TAB_DIVIDERS = "INDEX_TAB_DIVIDERS";

        //STAPLE_POSITION_TYPEにて使用する定数
        public const string STAPLE_POSITION_TYPE_OFF = "OFF";
        public const string STAPLE_POSITION_TYPE_FRONT = "FRONT";
        public const string STAPLE_POSITION_TYPE_BACK = "BACK";
        public const string STAPLE_POSITION_TYPE_TWO = "TWO";
        public const string STAPLE_POSITION_TYPE_UPPER_LEFT = "UPPER_LEFT";
        public const string STAPLE_POSITION_TYPE_UPPER_RIGHT = "UPPER_RIGHT";
        public const string STAPLE_POSITION_TYPE_LEFT = "LEFT";
        public const string STAPLE_POSITION_TYPE_UPPER = "UPPER";
        public const string STAPLE_POSITION_TYPE_RIGHT = "RIGHT";
        public const string STAPLE_POSITION_TYPE_BOOKLET = "BOOKLET";
        public const string STAPLE_POSITION_TYPE_LOWER_LEFT = "LOWER_LEFT";
        public const string STAPLE_POSITION_TYPE_LOWER_RIGHT = "LOWER_RIGHT";
        public const string STAPLE_POSITION_TYPE_BOTTOM = "BOTTOM";

        //PUNCH_MODE_TYPEにて使用する定数
        public const string PUNCH_MODE_TYPE_OFF = "OFF";
        public const string PUNCH_MODE_TYPE_TWO = "TWO";
        public const string PUNCH_MODE_TYPE_THREE = "THREE";
        public const string PUNCH_MODE_TYPE_FOUR = "FOUR";
        public const string PUNCH_MODE_TYPE_MAIN = "MAIN";
        public const string PUNCH_MODE_TYPE_SUB = "SUB";

        //DUPLEX_MODE_TYPEにて使用する定数
        public const string DUPLEX_MODE_TYPE_SIMPLEX = "SIMPLEX";
        public const string DUPLEX_MODE_TYPE_DUPLEX = "DUPLEX";

        //BINDING_TYPEにて使用する定数
        public const string BINDING_TYPE_TOP = "TOP";
        public const string BINDING_TYPE_LEFT_RIGHT = "LEFT_RIGHT";

        //ON_OFF_TYPEにて使用する定数
        public const string ON_OFF_TYPE_OFF = "OFF";
        public const string ON_OFF_TYPE_ON = "ON";

    }
}
