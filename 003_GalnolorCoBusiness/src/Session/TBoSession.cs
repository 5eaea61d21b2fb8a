/*
 * Stores one object of type T in the current HTTP session under a fixed name. Reading Value
 * creates and stores a fresh T when nothing is there. HttpContext.Current and its Session must
 * both exist.
 */
using System.Web;

namespace Galnolor.CoBusiness.Session
{
  public class TBoSession<T> where T:class, new()
  {
    #region attribute
    private string                      m_strSessionName;
    #endregion // attribute

    #region constructor
    public TBoSession( string strSessionName )
    {
      m_strSessionName = strSessionName;
    }
    #endregion // constructor

    #region property
    public string Name
    {
      get 
      { 
        return m_strSessionName;
      }
    }

    public T Value
    {
      get 
      {
        T temp = (T)HttpContext.Current.Session[m_strSessionName];
        // A missing entry, or one set to null, is replaced by a new T. An entry of another type
        // makes the cast throw.
        if ( temp==null )
        {
          temp = new T();
          HttpContext.Current.Session[m_strSessionName] = temp;          
        }

        return temp;
      }
      set 
      {
        HttpContext.Current.Session[m_strSessionName] = value;
      }
    }
    #endregion // property
  }
}
