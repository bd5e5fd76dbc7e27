/*
 * Holds a queue's direct flag, model name and queue name as get/set properties over their own
 * fields, with no checks and only the default false and null values.
 */
namespace Teldatra.Server.Services.MobileAccess
{
    class QueueObjects
    {
        bool isDirect;
        string qeueName;
        string modelName;

        public bool IsDirect
        {
            get { return isDirect; }
            set { isDirect = value; }
        }

        public string ModelName
        {
            get { return modelName; }
            set { modelName = value; }
        }

        public string QeueName
        {
            get { return qeueName; }
            set { qeueName = value; }
        }
    }
}
