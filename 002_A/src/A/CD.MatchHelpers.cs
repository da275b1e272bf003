/*
 * Supplies small matching helpers for ComponentInfo records. ao holds a group test and two
 * ascending comparers on AverageRI. Each of ap through aw pairs a public V field with a Z
 * predicate that tests one item against it. A caller creates the helper, sets V, and then passes Z
 * wherever a bool-returning test is needed. Z reads V on every call, so V must be set before Z
 * runs. Name matches upper-case both sides, CAS numbers are trimmed on both sides, and aw compares
 * exactly.
 */
#pragma warning disable 1591

namespace A
{
	
	public  sealed partial class CD
	{
		  private sealed partial class ao
		 
		{
			  /// <summary>
			  /// Only the group side is upper-cased, using the current culture, so a component
			  /// passes only when its upper-cased group equals the WC.E(15023) text exactly.
			  /// </summary>
			  internal bool I(global::A.ComponentInfo component)
			{
				 return component.Group.ToUpper() == global::A.WC.E(15023);
			}

			 
			  /// <summary>
			  /// Orders ascending by AverageRI through Double.CompareTo, which places NaN before
			  /// every number; the signature fits Comparison&lt;ComponentInfo&gt;.
			  /// </summary>
			  internal int R(global::A.ComponentInfo first, global::A.ComponentInfo second)
			{
				 return first.AverageRI.CompareTo(second.AverageRI);
			}

			 
			  /// <summary>
			  /// Copying into a local first changes nothing, so this gives the same ordering as R.
			  /// </summary>
			  internal int D(global::A.ComponentInfo first, global::A.ComponentInfo second)
			{
				 double value;
				 value  = first.AverageRI;
				 return value.CompareTo(second.AverageRI);
			}
		}

		 
		  private sealed class ap
		 
		{
			 
			 /// <summary>
			 /// Must be assigned before Z is called; a null V makes Z throw NullReferenceException.
			 /// </summary>
			 public global::A.ComponentInfo V;
			 
			 public  ap()
			{
				 return;
			}

			 
			  /// <summary>
			  /// Trimming both sides lets " X1" match "X1 ", but case is not folded, so "x1" does
			  /// not match "X1".
			  /// </summary>
			  internal bool Z(global::DragonIIDHA.Reporting.BasicComponentResult item)
			{
				 return item.component.CASNumber.Trim() == this.V.CASNumber.Trim();
			}
		}

		 
		  private sealed class aq
		 
		{
			 
			 public global::System.String V;
			 
			 public  aq()
			{
				 return;
			}

			 
			  internal bool Z(global::A.ComponentInfo component)
			{
				 // Case-insensitive name test against a plain string: "abc" matches "ABC".
				 return component.ComponentName.ToUpper() == this.V.ToUpper();
			}
		}

		 
		  private sealed class ar
		 
		{
			 
			 public global::A.ComponentInfo V;
			 
			 public  ar()
			{
				 return;
			}

			 
			  internal bool Z(global::A.ComponentInfo component)
			{
				 return component.ComponentName.ToUpper() == this.V.ComponentName.ToUpper();
			}
		}
	
		 
		  private sealed class at
		 
		{
			 
			 public global::A.ComponentInfo V;
			 
			 public  at()
			{
				 return;
			}

			 
			  internal bool Z(global::A.ComponentInfo component)
			{
				 return component.ComponentName.ToUpper() == this.V.ComponentName.ToUpper();
			}
		}

		 
		  private sealed class au
		 
		{
			 
			 public global::System.String V;
			 
			 public  au()
			{
				 return;
			}

			 
			  internal bool Z(global::A.ComponentInfo component)
			{
				 return component.ComponentName.ToUpper() == this.V.ToUpper();
			}
		}
		
		 
		  private sealed class av
		 
		{
			 
			 public global::A.PU.OU V;
			 
			 public  av()
			{
				 return;
			}

			 
			  internal bool Z(global::A.ComponentInfo component)
			{
				 return component.ComponentName.ToUpper() == this.V.ComponentName.ToUpper();
			}
		}

		 
		  private sealed class aw
		 
		{
			 
			 public global::System.String V;
			 
			 public  aw()
			{
				 return;
			}

			 
			  /// <summary>
			  /// Plain ordinal equality, so case and surrounding spaces matter here, unlike the
			  /// name helpers above.
			  /// </summary>
			  internal bool Z(global::A.SF item)
			{
				 return item.Name == this.V;
			}
		}
	}
}
