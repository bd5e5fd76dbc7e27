namespace Sellerex.System { internal class TmpPlaceholder {} }
