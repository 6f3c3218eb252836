/*
 * Internal enum of five states, InArray through Value, numbered 0 to 4.
 */
namespace LitJson {
    internal enum Condition: int {
        InArray,
        InObject,
        NotAProperty,
        Property,
        Value
    }


}
