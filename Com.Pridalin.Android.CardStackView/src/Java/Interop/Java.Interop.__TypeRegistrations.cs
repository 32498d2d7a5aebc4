/*
 * Lets the runtime map Java class names in two library packages to their managed types.
 * RegisterPackages gives TypeManager the package names together with one lookup delegate per
 * package. Each delegate builds its package's table of "javaName:managedName" entries on its first
 * call and caches it in a static field. Lookup asks TypeManager.LookupTypeMapping for the managed
 * name and resolves it with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Tables stay null until their package's lookup delegate runs for the first time.
		/// </summary>
		static string[] package_com_pridalin_android_cardstackview_mappings;
		static string[] package_com_pridalin_android_cardstackview_internal_mappings;

		public static void RegisterPackages ()
		{
			// The package names and delegates are paired by position, so reordering one array
			// without the other sends lookups to the wrong table.
			TypeManager.RegisterPackages (
					new string[] {
						"com/pridalin/android/cardstackview",
						"com/pridalin/android/cardstackview/internal",
					},
					new Converter<string, Type>[] {
						lookup_com_pridalin_android_cardstackview_package,
						lookup_com_pridalin_android_cardstackview_internal_package,
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no entry yields null rather than an exception; Type.GetType can
			// also return null if the managed name cannot be resolved.
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_pridalin_android_cardstackview_package (string klass)
		{
			if (package_com_pridalin_android_cardstackview_mappings == null) {
				// Each entry pairs a Java name with a managed name, for example the CardStackView
				// Java class with Com.Pridalin.Android.CardStackView.CardStackView.
				package_com_pridalin_android_cardstackview_mappings = new string[] {
					"com/pridalin/android/cardstackview/BuildConfig:Com.Pridalin.Android.CardStackView.BuildConfig",
					"com/pridalin/android/cardstackview/CardStackView:Com.Pridalin.Android.CardStackView.CardStackView",
					"com/pridalin/android/cardstackview/StackFrom:Com.Pridalin.Android.CardStackView.StackFrom",
					"com/pridalin/android/cardstackview/SwipeDirection:Com.Pridalin.Android.CardStackView.SwipeDirection",
				};
			}

			return Lookup (package_com_pridalin_android_cardstackview_mappings, klass);
		}

		static Type lookup_com_pridalin_android_cardstackview_internal_package (string klass)
		{
			if (package_com_pridalin_android_cardstackview_internal_mappings == null) {
				// Same layout for the internal package, whose Java classes map into the Internal
				// namespace.
				package_com_pridalin_android_cardstackview_internal_mappings = new string[] {
					"com/pridalin/android/cardstackview/internal/CardContainerView:Com.Pridalin.Android.CardStackView.Internal.CardContainerView",
					"com/pridalin/android/cardstackview/internal/CardStackOption:Com.Pridalin.Android.CardStackView.Internal.CardStackOption",
					"com/pridalin/android/cardstackview/internal/CardStackState:Com.Pridalin.Android.CardStackView.Internal.CardStackState",
					"com/pridalin/android/cardstackview/internal/Quadrant:Com.Pridalin.Android.CardStackView.Internal.Quadrant",
					"com/pridalin/android/cardstackview/internal/Util:Com.Pridalin.Android.CardStackView.Internal.Util",
				};
			}

			return Lookup (package_com_pridalin_android_cardstackview_internal_mappings, klass);
		}
	}
}
