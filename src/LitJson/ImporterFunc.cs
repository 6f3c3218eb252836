/*
 * Delegates that convert an input to another value, one untyped and internal, one generic and
 * public.
 */
namespace LitJson {
    internal delegate object ImporterFunc (object input);
    public delegate TValue ImporterFunc<TJson, TValue> (TJson input);


}
