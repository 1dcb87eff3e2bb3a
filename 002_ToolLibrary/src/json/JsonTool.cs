/*
 * Extension methods that read typed values out of Newtonsoft JSON tokens, returning defaults for
 * absent keys. GetValue chooses a target type and a default from T and hands the token to
 * ComTool.ConvertTo. The GetInt, GetString, GetDouble and GetLong wrappers call it and convert the
 * boxed result to their own return type.
 */
using ToolLibrary.com;
using Newtonsoft.Json.Linq;
using System;

namespace ToolLibrary.json
{
    public static class JsonTool
    {
        #region 解析json字符串为JObject对象
        /// <summary>
        /// json字符串解析为JObject对象
        /// </summary>
        /// <param name="text">json字符串</param>
        /// <returns>JObject对象</returns>
        public static JObject ParseJson(this string text)
        {
            // JObject.Parse throws when the text is not valid JSON or its root is not an object.
            return JObject.Parse(text);
        }
        #endregion

        #region 取得键值
        /// <summary>
        /// 使用泛型获取键值
        /// </summary>
        /// <typeparam name="T">需要的数据的类型，如：int ，string</typeparam>
        /// <param name="obj">Json对象</param>
        /// <param name="key">键值</param>
        /// <returns>返回值Value</returns>
        public static object GetValue<T>(this JToken obj, string key)
        {
            #region 类型转换判断
            Type type = typeof(T);

            // A key absent from an object yields null here, and each branch below maps that to its
            // default.
            JToken jtoken = obj[key];
            #region 数值类型判断
            if (type == typeof(int) || type == typeof(float) || type == typeof(double) || type == typeof(long) || type == typeof(Decimal))
            {
                if (jtoken != null)
                {
                    // Every numeric T is parsed as Double, so the boxed result is a double even
                    // when T is int or long; the callers convert it afterwards.
                    return ComTool.ConvertTo<Double>(jtoken, 0);
                }
                else return 0;
            }
            #endregion
            #region 字符串类型判断
            else if (type == typeof(string))
            {
                if (jtoken != null)
                {
                    return ComTool.ConvertTo<String>(jtoken, "");
                }
                else return "";
            }
            #endregion
            #region 布尔类型判断
            else if (type == typeof(bool))
            {
                if (jtoken != null)
                {
                    // Only JSON true/false or the strings "true"/"false" parse. A numeric 1
                    // becomes "1", which bool.TryParse rejects, so the result is false.
                    return ComTool.ConvertTo<Boolean>(jtoken, false);
                }
                else return false;
            }
            #endregion
            #region 其它类型
            else return default(T);
            #endregion
            #endregion
        }
        /// <summary>
        /// 使用泛型获取键值
        /// </summary>
        /// <param name="obj">Json对象</param>
        /// <param name="key">键值</param>
        /// <returns>返回值Value</returns>
        public static int GetInt(this JToken obj, string key)
        {
            object value = GetValue<int>(obj, key);
            // Convert.ToInt32 rounds the double to the nearest integer with ties to even, so 3.7
            // becomes 4 and 2.5 becomes 2.
            return Convert.ToInt32(value);
        }
        /// <summary>
        /// 使用泛型获取键值
        /// </summary>
        /// <param name="obj">Json对象</param>
        /// <param name="key">键值</param>
        /// <returns>返回值Value</returns>
        public static string GetString(this JToken obj, string key)
        {
            object value = GetValue<string>(obj, key);
            // GetValue<string> returns either the token's text or an empty string, so value is
            // never null here.
            return value.ToString();
        }
        /// <summary>
        /// 使用泛型获取键值
        /// </summary>
        /// <param name="obj">Json对象</param>
        /// <param name="key">键值</param>
        /// <returns>返回值Value</returns>
        public static double GetDouble(this JToken obj, string key)
        {
            object value = GetValue<double>(obj, key);
            return Convert.ToDouble(value);
        }
        /// <summary>
        /// 使用泛型获取键值
        /// </summary>
        /// <param name="obj">Json对象</param>
        /// <param name="key">键值</param>
        /// <returns>返回值Value</returns>
        public static long GetLong(this JToken obj, string key)
        {
            object value = GetValue<long>(obj, key);
            // As in GetInt, the double is rounded to the nearest whole number rather than
            // truncated.
            return Convert.ToInt64(value);
        }
        public static JArray GetJArray(this JToken obj, string key)
        {
            // The as cast yields null both when the key is missing and when its value is not an
            // array.
            return obj[key] as JArray;
        }
        public static JObject GetJObject(this JToken obj, string key)
        {
            return obj[key] as JObject;
        }
        public static void AddJProperty(this JObject obj, string key, object content)
        {
            // Adds only when the key is missing; an existing property keeps its value and content
            // is discarded.
            if (obj[key] == null)
                obj.Add(new JProperty(key, content));
        }
        #endregion

    }
}
