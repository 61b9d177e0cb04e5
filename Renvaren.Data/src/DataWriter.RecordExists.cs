using System;

namespace Renvaren.Data
{
    public partial class DataWriter
    {
        /// <summary>
        /// Returns true if a row with the specified key exists.
        /// </summary>
        /// <param name="key">values for the index columns, in their order</param>
        public bool RecordExists(params object[] key)
        {
            if (m_whereCondition == null)
                ThrowCantSearch();
            return Database.ExecuteSingleScalar("SELECT 1 FROM [" + TableName + "] WHERE " + m_whereCondition, key) != null;
        }
    }
}
