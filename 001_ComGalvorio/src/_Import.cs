delegate void _JniMarshal_PPIII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, int p2);
/// <summary>
/// Takes two ints and then a reference and returns bool; because the letter order follows the
/// parameter order, an int, reference, int shape would be a different type.
/// </summary>
delegate bool _JniMarshal_PPIIL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, global::System.IntPtr p2);
delegate void _JniMarshal_PPII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
delegate bool _JniMarshal_PPII_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);
delegate bool _JniMarshal_PPILLI_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2, int p3);
/// <summary>
/// An L in the return position means the delegate returns a JNI reference as IntPtr, and
/// IntPtr.Zero hands Java a null reference.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
delegate void _JniMarshal_PPIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
delegate bool _JniMarshal_PPIL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
/// <summary>
/// Z maps to C# bool, so this int-and-bool pair fits a Java method shaped (IZ)V.
/// </summary>
delegate void _JniMarshal_PPIZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, bool p1);
delegate global::System.IntPtr _JniMarshal_PPI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
delegate bool _JniMarshal_PPI_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
/// <summary>
/// J is a Java long carried as a C# long, which is 64 bits on both sides; this shape takes a long
/// and a reference and returns a reference.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPJL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, long p0, global::System.IntPtr p1);
delegate void _JniMarshal_PPJ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, long p0);
delegate global::System.IntPtr _JniMarshal_PPLIIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, global::System.IntPtr p3);
delegate void _JniMarshal_PPLIIL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, global::System.IntPtr p3);
delegate bool _JniMarshal_PPLIIL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, global::System.IntPtr p3);
delegate global::System.IntPtr _JniMarshal_PPLII_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2);
delegate void _JniMarshal_PPLII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2);
delegate bool _JniMarshal_PPLII_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2);
/// <summary>
/// Mixes ints and references across five parameters after the two pointers, in the order reference,
/// int, reference, int, reference, and returns bool.
/// </summary>
delegate bool _JniMarshal_PPLILIL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2, int p3, global::System.IntPtr p4);
delegate global::System.IntPtr _JniMarshal_PPLILI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2, int p3);
delegate global::System.IntPtr _JniMarshal_PPLIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2);
/// <summary>
/// Fits getInt (Ljava/lang/String;I)I; only the return letter separates it from the PPLI_L and
/// PPLI_V shapes that follow, so all three exist as distinct types.
/// </summary>
delegate int _JniMarshal_PPLI_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
delegate global::System.IntPtr _JniMarshal_PPLI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
delegate global::System.IntPtr _JniMarshal_PPLJJ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1, long p2);
delegate void _JniMarshal_PPLJL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1, global::System.IntPtr p2);
delegate long _JniMarshal_PPLJ_J (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1);
delegate global::System.IntPtr _JniMarshal_PPLJ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1);
delegate void _JniMarshal_PPLJ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, long p1);
delegate int _JniMarshal_PPLLIL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2, global::System.IntPtr p3);
delegate global::System.IntPtr _JniMarshal_PPLLIZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2, bool p3);
delegate void _JniMarshal_PPLLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2);
delegate void _JniMarshal_PPLLLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, int p3);
/// <summary>
/// Takes five references and returns one, which makes it the widest reference-only shape in this
/// list.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPLLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, global::System.IntPtr p4);
delegate int _JniMarshal_PPLLLL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
delegate global::System.IntPtr _JniMarshal_PPLLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
delegate void _JniMarshal_PPLLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3);
delegate int _JniMarshal_PPLLL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
delegate bool _JniMarshal_PPLLL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// Takes two references and returns one, matching getString
/// (Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
delegate bool _JniMarshal_PPLL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// Takes a reference and a bool and returns a reference, as a
/// (Ljava/lang/String;Z)Ljava/lang/String; method would.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPLZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
delegate void _JniMarshal_PPLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
delegate bool _JniMarshal_PPLZ_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
/// <summary>
/// D and F appear only as returns in this list, and each of their two shapes takes a single
/// reference.
/// </summary>
delegate double _JniMarshal_PPL_D (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
delegate float _JniMarshal_PPL_F (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
delegate int _JniMarshal_PPL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
delegate long _JniMarshal_PPL_J (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// Takes one reference and returns one, which fits getServices
/// (Landroid/content/Context;)Ljava/util/List; and the single-argument getString.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// Takes one reference and returns nothing, the shape of initialize (Landroid/content/Context;)V.
/// </summary>
delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// Takes one reference and returns bool, the shape of the single-argument getBoolean
/// (Ljava/lang/String;)Z.
/// </summary>
delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
delegate global::System.IntPtr _JniMarshal_PPZZLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0, bool p1, global::System.IntPtr p2, global::System.IntPtr p3);
delegate global::System.IntPtr _JniMarshal_PPZZL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0, bool p1, global::System.IntPtr p2);
/// <summary>
/// Takes one bool and returns a reference, the shape shared by getEndpointDomain and both getTokens
/// methods, whose signature is (Z) returning a Task.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
delegate void _JniMarshal_PPZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
delegate bool _JniMarshal_PPZ_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
/// <summary>
/// From here on the shapes take no arguments beyond the two pointers, and only the return letter
/// differs.
/// </summary>
delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
delegate long _JniMarshal_PP_J (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// Takes no arguments and returns a reference, the shape of getters such as getToken, getUid and
/// the ChannelService getters, which all have the signature ()Ljava/lang/String;.
/// </summary>
delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// Takes no arguments and returns bool, which a Java ()Z getter would fit.
/// </summary>
delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
