/*
 * Writes a JSON document to a caller-supplied StreamWriter, with dates converted to UTC.
 * Subclasses override saveToStreamInternal to write their content; the base version only opens a
 * top-level object. Dispose closes the JSON writer, so it fails with a null reference if
 * SaveToStream was never called.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Pelrenor.PrjzLibrary
{
    public class JsonDbWriter : IDisposable
    {
        protected JsonTextWriter jw;

        public JsonDbWriter() : base()
        {}

        public void SaveToStream(System.IO.StreamWriter sw)
        {
            jw = new JsonTextWriter(sw);
            jw.DateTimeZoneHandling = DateTimeZoneHandling.Utc;
            // Runs the overridable writing step after the writer is configured.
            saveToStreamInternal();
        }

        protected virtual void saveToStreamInternal()
        {
            jw.WriteStartObject();
        }

        public void Dispose()
        {
            jw.Close();
        }
    }
}
