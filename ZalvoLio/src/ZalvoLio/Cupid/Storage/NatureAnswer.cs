/*
 * A BaseDao subclass that takes NatureAnswerModel records; the record itself, with an id, a group
 * id, an index and the answer text; and a holder of static column-name strings.
 */
using System;


using ZalvoLio.Cupid.Storage;

namespace ZalvoLio.Cupid.Storage
{
    public class NatureAnswerDao : BaseDao
    {
        private static NatureAnswerDao minstance;

        public NatureAnswerDao() 
        {
        }

        public void InsertMsg(NatureAnswerModel msg) 
        {
        }

        public void InsertOrUpdate(NatureAnswerModel questionOptionModel) 
        {
        }

        public void DeleteNatureAnswer() 
        {
        }

        public override void OnRecycle() 
        {
        }
    }

    public class NatureAnswerModel
    {
        public int id;
        public uint groupId;
        public int index;
        public String answer;
    }

    public class NatureAnswer
    {
        /// <summary>
        /// TABLE_NAME is set to null explicitly, and the other four strings get the same default.
        /// </summary>
        public static string TABLE_NAME = null;
        public static string COLUMNS_ID;
        public static string GROUP_ID;
        public static string ANSWER_INDEX;
        public static string ANSWER;
    }
}
