/*
 * Tests a deep-clone feature with MSTest and NetSpec assertions, calling a `Clone` extension
 * method and the static `DeepCloning.Clone` on primitives, a nullable decimal, a nested object, a
 * list of doubles and a dictionary of lists. Each test checks that the result is not the same
 * reference as the input and compares values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetSpec;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DeepCloningSample {
   [TestClass]
   public class DeepCloningTest {
      private TestContext testContextInstance;

      public DeepCloningTest() {}

      /// <summary>
      /// MSTest assigns this property on the test class instance before running tests.
      /// </summary>
      public TestContext TestContext {
         get { return testContextInstance; }
         set { testContextInstance = value; }
      }

      [TestMethod]
      public void Should_clone_primitive_types() {
         int original = 10;
         int clone = original.Clone();
         clone.ShouldEqual(original);
         clone.ShouldNotBeSameAs(original);

         const string str = "Another string";
         string cloned = DeepCloning.Clone(str);
         cloned.ShouldEqual(str);
         cloned.ShouldNotBeSameAs(str);

         const float flt = 1.0f;
         float fltCln = flt.Clone();
         fltCln.ShouldEqual(flt);
         fltCln.ShouldNotBeSameAs(flt);
      }

      [TestMethod]
      public void Should_clone_nullable_types() {
         decimal? deci = 1.2m;
         decimal? cClone = deci.Clone();
         cClone.ShouldEqual(deci);
         cClone.ShouldNotBeSameAs(deci);
      }

      public class UsernameExample {
         public string Username { get; set; }
      }

      public class UsernameExampleHolder {
         public UsernameExample UsernameExample { get; set; }
      }

      [TestMethod]
      public void Should_clone_a_graph_of_objects() {
         // The holder nests a second object, so a matching `Username` on the clone shows the
         // nested reference was carried across.
         var original = new UsernameExampleHolder {
            UsernameExample = new UsernameExample{Username = "someUser"}
         };

         var clone = original.Clone();
         clone.UsernameExample.Username.ShouldEqual(original.UsernameExample.Username);
         clone.ShouldNotBeSameAs(original);
      }

      [TestMethod]
      public void Should_serialiaze_a_simple_list_of_primitives() {
         //given
         var original = new List<double>();
         // Repeated 0.1 steps accumulate rounding, so the elements are inexact fractions rather
         // than neat decimals.
         for(double i = 0; i<100; i+=0.1) {
            original.Add(i);
         }

         //when
         var clonedList = original.Clone();

         //then
         clonedList.ShouldNotBeSameAs(original);

         // Indexing `clonedList` by the original's count means a shorter clone fails by throwing
         // rather than by assertion.
         for(var idx=0; idx<original.Count; idx++) {
            original[idx].ShouldEqual(clonedList[idx]);
         }
      }

      [TestMethod]
      public void Should_serialize_a_dictionary_of_values() {
         //given
         var dictOfLists = new Dictionary<string, List<char>>();
         dictOfLists.Add("a", new [] {'a', 'b', 'c'}.ToList());
         dictOfLists.Add("abra", new[] { 'a', 'b', 'c' }.ToList());
         dictOfLists.Add("cadabra", new[] { 'a', 'b', 'c' }.ToList());

         //when
         var cloned = dictOfLists.Clone();

         //then
         cloned.ShouldNotBeSameAs(dictOfLists);
         // Only the key count is compared here; the three keys hold lists with identical contents.
         cloned.Keys.Count.ShouldBe(dictOfLists.Keys.Count);
      }
   }
}
