using System.Data;

namespace Frame
{
    /// <summary>
    /// A table of the data layer that can be read by a caller's condition (Parameters' db_X
    /// classes implement it, so Frame can read them without knowing Parameters).
    /// </summary>
    public interface IDbTable
    {
        DataSet SelectByCond(string cond);
    }
}
