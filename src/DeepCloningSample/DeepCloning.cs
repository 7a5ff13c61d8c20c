/*
 * Deep-copies an object graph by serializing it into memory and deserializing a new one.
 */
using System.IO;
using System.Runtime.Serialization;

namespace DeepCloningSample {
   public static class DeepCloning {
      public static T Clone<T>(this T original) {
         var serializer = new DataContractSerializer(typeof(T));
         using (var stream = new MemoryStream()) {
            serializer.WriteObject(stream, original);
            // Rewinds so ReadObject starts at the written data.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
         }
      }
   }
}
