/*
 * Shows that Clone makes an independent copy: it clones a Basket, changes the copy's owner and
 * list, then uses NetSpec assertions to check that the original keeps its values. Each check
 * prints only after its assertion returns, so a failing one throws and stops the run.
 */
using System;
using System.Collections.Generic;
using DeepCloningSample;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using NetSpec;

var original = new Basket { Owner = "ann", Items = new List<string> { "apple", "pear" } };
var copy = original.Clone();
copy.Owner = "bob";
copy.Items.Add("plum");

Check("the copy is a new object", () => copy.ShouldNotBeSameAs(original));
Check("the copy's list is a new list", () => copy.Items.ShouldNotBeSameAs(original.Items));
Check("the copy's list holds the plum", () => copy.Items.ShouldContain("plum"));
Check("the original's owner is still ann", () => original.Owner.ShouldEqual("ann"));
Check("the original's list has no plum", () => original.Items.ShouldNotContain("plum"));
Check("the original's list still holds 2 items", () => original.Items.Count.ShouldEqual(2));
Check("a false assertion throws", () => Call.To(() => original.Owner.ShouldEqual("bob")).ShouldThrow<AssertFailedException>());

// An assertion reports failure by throwing, so a failed check never prints its message.
static void Check(string what, Action assertion) {
   assertion();
   Console.WriteLine("checked: " + what);
}

public class Basket {
   public string Owner { get; set; }
   public List<string> Items { get; set; }
}
