/*
 * Wraps a server reply as an integer flag, a message and untyped data, either built empty for
 * callers to fill or read from a JsonMap's "flag", "msg" and "data" keys.
 */
using System;
using System.Text;
using Galnolor.Kernel.Data;

namespace PostTrainingResourceClient.Model
{
    /// <summary>
    /// 请求结果
    /// </summary>
    public class TRequestResult
    {
        public TRequestResult() { }
        public TRequestResult(JsonMap map )
        {
            // The catch rethrows, so a failed read leaves no object constructed and the error
            // reaches the caller.
            try
            {
                Flag = map.GetNumber("flag").IntValue;
                Message = map.GetString("msg");
                Data = map.GetValue("data");
            }
            catch(Exception e) { throw e; }
        }

        private int _Flag;

        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        private string _Message;

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private object _Data;

        public object Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
