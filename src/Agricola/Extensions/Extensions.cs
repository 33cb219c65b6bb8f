/*
 * Extension helpers in a functional style, built mostly on the Match overloads on bool. Most other
 * helpers branch through those overloads instead of if/else, and many return Option<T> instead of
 * null or exceptions. The groups cover card lookups in typed groupings, ASCII character tests, a
 * two-level dictionary (Cube), sequence utilities, bounds checks, nullable fallbacks, enum and
 * condition dispatch, and null-tolerant comparisons. Delegates take a Unit argument whenever there
 * is no real input to pass. Cube holds the only state here, a private nested dictionary; every
 * other member is static and works only on its arguments.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Agricola.Extensions
{
    /// <summary>
    /// Turns a bool into a choice between two delegates, for callers writing expressions instead of
    /// statements.
    /// </summary>
    internal static class BooleanExtensions
    {
        /// <summary>
        /// For reference types, a branch whose delegate is omitted yields default (null), so
        /// callers can supply only the branch they care about.
        /// </summary>
        public static T Match<T>(this bool item, Func<Unit, T> ifTrue = null, Func<Unit, T> ifFalse = null)  where T : class=>             
             item
                ? (ifTrue.IsNotNull() ? ifTrue(Unit.Value) : default)
                : (ifFalse.IsNotNull() ? ifFalse(Unit.Value) : default);

        /// <summary>
        /// For value types, the result is nullable, and an omitted branch yields null instead of
        /// default(T).
        /// </summary>
        public static T? Match<T>(this bool item, Func<Unit, T?> ifTrue = null, Func<Unit, T?> ifFalse = null) where T : struct =>
                item
                    ? (ifTrue.IsNotNull() ? ifTrue(Unit.Value) : null)
                    : (ifFalse.IsNotNull() ? ifFalse(Unit.Value) : null);
        /// <summary>
        /// Both delegates are required and the result is not nullable; an omitted branch would
        /// throw when that branch is taken.
        /// </summary>
        public static T MatchVal<T>(this bool item, Func<Unit, T> ifTrue, Func<Unit, T> ifFalse) where T : struct =>
            item ? ifTrue(Unit.Value) : ifFalse(Unit.Value);


        /// <summary>
        /// Statement form: it runs at most one action, and nothing happens if the chosen action is
        /// null.
        /// </summary>
        public static void Match(this bool item, Action<Unit> ifTrue = null, Action<Unit> ifFalse = null)
        {
            if (item)
            {
                if (ifTrue.IsNotNull()) { ifTrue(Unit.Value); }
            }
            else if (ifFalse.IsNotNull()) { ifFalse(Unit.Value); }
        }
        /// <summary>
        /// true gives an option holding true; false gives an empty option, not an option holding
        /// false.
        /// </summary>
        public static Option<bool> ToTrueOption(this bool value) => value.Match(
            t => true.ToNullableOption(),
            f => Option<bool>.Empty());

        /// <summary>
        /// This is logical implication: secondValue runs only when value is true, so
        /// false.Implies(f) returns true without calling f.
        /// </summary>
        public static bool Implies(this bool value, Func<Unit,bool> secondValue) => 
            !value || secondValue(Unit.Value);

        /// <summary>
        /// The getter runs only when value is true, so it can safely touch state that exists only
        /// in that case.
        /// </summary>
        public static Option<T> MapTrue<T>(this bool value, Func<Unit, T> getter) where T : class =>
            value.Match(
                t => getter(Unit.Value).ToOption(),
                _ => Option<T>.Empty());
        public static Option<T> MapTrueVal<T>(this bool value, Func<Unit, T> getter) where T : struct =>
            value.Match(
                t => getter(Unit.Value).ToNullableOption(),
                _ => Option<T>.Empty());
        public static bool Not(this bool value) => !value;
        public static bool And(this bool value1, bool value2) => value1 && value2;
        public static bool Or(this bool value1, bool value2) => value1 || value2;
    }

    /// <summary>
    /// Looks up cards either in groupings of (CardType, list of cards) or in a flat card sequence
    /// filtered by Card.Type.
    /// </summary>
    internal static class CardExtensions
    {
        /// <summary>
        /// Single requires exactly one grouping for the type; a missing or duplicated type throws.
        /// The stored list itself is returned, not a copy.
        /// </summary>
        public static IEnumerable<Game.Resources.Card> GetCards(this IEnumerable<(Game.Resources.CardType Item1, List<Game.Resources.Card> Item2)> cardsByType, Game.Resources.CardType type) => 
            cardsByType.Single(c => c.Item1.Equals(type)).Item2;
        /// <summary>
        /// As&lt;T&gt; casts each card, and cards that are not T are dropped without an error.
        /// </summary>
        public static IEnumerable<T> GetCards<T>(this IEnumerable<(Game.Resources.CardType Item1, List<Game.Resources.Card> Item2)> cardsByType, Game.Resources.CardType type) where T : Game.Resources.Card => 
            cardsByType.GetCards(type).As<T>();
        public static IEnumerable<T> GetCards<T>(this IEnumerable<Game.Resources.Card> cards, Game.Resources.CardType type) where T : Game.Resources.Card => 
            cards.Where(c => c.Type.Equals(type)).As<T>();
        /// <summary>
        /// Iterates lazily, group by group, in the groupings' own order.
        /// </summary>
        public static IEnumerable<Game.Resources.Card> GetAll(this IEnumerable<(Game.Resources.CardType Item1, List<Game.Resources.Card> Item2)> cardsByType)
        {
            foreach(var c in cardsByType)
            {
                foreach(var card in c.Item2)
                {
                    yield return card;
                }
            }
        }
    }
    internal static class CharExtensions
    {
        /// <summary>
        /// Only ASCII ranges are accepted, so Unicode digits and accented letters count as neither
        /// numbers nor letters.
        /// </summary>
        public static bool IsNumber(this char character) => '0' <= character && character <= '9';
        public static bool IsAlphabetic(this char character) => 'A' <= character && character <= 'Z' || 'a' <= character && character <= 'z';
        public static bool IsAlphaNumeric(this char character) => character.IsNumber() || character.IsAlphabetic();
    }

    /// <summary>
    /// A two-key lookup table: the first key selects an inner dictionary and the second selects a
    /// value. A missing entry is reported as an empty Option, never by throwing.
    /// </summary>
    internal class Cube<T, F, V> where V : class
    {
        /// <summary>
        /// Inner dictionaries are created only by SetOrUpdate, so a first key appears only after at
        /// least one value was stored under it.
        /// </summary>
        Dictionary<T, Dictionary<F, V>> Data;
        internal Cube() => Data = new Dictionary<T, Dictionary<F, V>>();

        /// <summary>
        /// AsList copies the keys, so the result can be enumerated while the cube is being
        /// modified.
        /// </summary>
        public IEnumerable<T> FirstDimension() => Data.Keys.AsList();

        /// <summary>
        /// update receives the current value and its result replaces it; create is called only when
        /// the key pair is new. The two delegates are never both called.
        /// </summary>
        public void SetOrUpdate(T key1, F key2, Func<V, V> update, Func<Unit, V> create)
        {
            // On the first use of key1, an empty inner dictionary is created and registered before
            // the second lookup needs it.
            Dictionary<F, V> secondValues = Data.ContainsKey(key1).Match(
                t => Data[key1],
                f => { var r = new Dictionary<F, V>(); Data.Add(key1, r); return r; });

            secondValues.ContainsKey(key2).Match(
                t => secondValues[key2] = update(secondValues[key2]),
                f => secondValues.Add(key2, create(Unit.Value)));
        }

        /// <summary>
        /// Checks both levels before indexing, so an absent key1 or key2 yields empty instead of a
        /// KeyNotFoundException.
        /// </summary>
        public Option<V> Get(T key1, F key2) => 
            Data.ContainsKey(key1).Match(
                t => Data[key1].ContainsKey(key2).Match(
                    tt => Data[key1][key2].ToOption(),
                    f => IOption.Empty<V>()),
                f => IOption.Empty<V>());
    }

    internal static class Cube
    {
        public static Cube<T, F, V> Create<T, F, V>() where V : class => new Cube<T, F, V>();
    }
    internal static class EnumerableExtensions
    {
        public static void AddRange<T>(this List<T> items, params T[] newItems) { items.AddRange(newItems); }
        /// <summary>
        /// Inclusive range: 3.To(5) gives total 3 and yields 3, 4, 5. When to is below from, e.g.
        /// 5.To(3) with total -1, the count is clamped to 0 and the range is empty.
        /// </summary>
        public static IEnumerable<int> To(this int from, int to)
        {
            var total = to - from + 1;
            return Enumerable.Range(from, total.Succeed(0) ? total : 0);
        }
        /// <summary>
        /// Keeps the values of options that have one and drops the empty ones.
        /// </summary>
        public static IEnumerable<T> Flatten<T>(this IEnumerable<Option<T>> items)
        {
            foreach (var option in items)
                if (option.HasValue) { yield return option.Value; }
        }
        /// <summary>
        /// Items that cannot be cast to F are filtered out instead of causing an error.
        /// </summary>
        public static IEnumerable<F> As<F>(this IEnumerable<object> items) where F : class =>
            items.Select(item => item.As<F>()).Flatten();
        public static List<T> AsList<T>(this IEnumerable<T> items) => System.Linq.Enumerable.ToList(items);
        public static List<T> ToList<T>(this T item) => new List<T>() { item };
        /// <summary>
        /// A present option becomes a one-element list, and an empty option becomes an empty list.
        /// </summary>
        public static List<T> ToList<T>(this Option<T> item) => item.Map(t => new List<T> { t }).GetOrElse(_ => new List<T>());

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action) { foreach (var e in items) { action(e); } }
        /// <summary>
        /// The index is zero-based and follows the enumeration order.
        /// </summary>
        public static void ForEachWithIndex<T>(this IEnumerable<T> items, Action<T, int> action)
        {
            foreach (var (i, index) in items.Select((i, c) => (i, c)))
                action(i, index);
        }
        public static IEnumerable<T> Flatten<T>(this IEnumerable<IEnumerable<T>> items) => items.SelectMany(i => i);
        /// <summary>
        /// Appends any number of sequences after items, in argument order.
        /// </summary>
        public static IEnumerable<T> Concat<T>(this IEnumerable<T> items, params IEnumerable<T>[] others) =>
            Enumerable.Concat(items, others.Flatten());
        public static IEnumerable<T> Concat<T>(this IEnumerable<T> items, params T[] others) =>
            items.Concat(others.AsEnumerable());
        public static List<T> ExceptNulls<T>(this List<T> items) where T : class => items.AsEnumerable().ExceptNulls().AsList();
        public static IEnumerable<T> ExceptNulls<T>(this IEnumerable<T> items) where T : class => items.Where(i => i.IsNotNull());
        /// <summary>
        /// The sequence is enumerated twice, once by Any and once by First, so a lazy source runs
        /// its work twice.
        /// </summary>
        public static Option<T> FirstValOption<T>(this IEnumerable<T> items) where T : struct => items.Any().Match(t => items.First().ToNullableOption(), f => IOption.Empty<T>());
        public static Option<T> FirstValOption<T>(this IEnumerable<T> items, Func<T, bool> predicate) where T : struct
        {
            var matched = items.Where(i => predicate(i));
            return matched.Any().Match(t => matched.First().ToNullableOption(), f => IOption.Empty<T>());
        }
        /// <summary>
        /// FirstOrDefault yields null both when the sequence has no items and when the first item
        /// is null; both cases go to IOption.Create.
        /// </summary>
        public static Option<T> FirstOption<T>(this IEnumerable<T> items) where T : class => IOption.Create(items.FirstOrDefault());
        public static Option<T> FirstOption<T>(this IEnumerable<T> items, Func<T, bool> predicate) where T : class => IOption.Create(items.FirstOrDefault(predicate));
        /// <summary>
        /// A null sequence counts as empty, so IsNonEmpty is false for null as well.
        /// </summary>
        public static bool IsEmpty<T>(this IEnumerable<T> items) => items.IsNull() || (!items.Any());
        public static bool IsNonEmpty<T>(this IEnumerable<T> items) => !items.IsEmpty();
        /// <summary>
        /// Reads at most two elements, so it is cheap even on long or infinite sequences: true only
        /// for exactly one element.
        /// </summary>
        public static bool IsSingle<T>(this IEnumerable<T> items)
        {
            var enumerator = items.GetEnumerator();
            return enumerator.MoveNext().And(enumerator.MoveNext().Not());
        }

        /// <summary>
        /// fallBack is invoked only when no item matches the predicate.
        /// </summary>
        public static T FirstOrElse<T>(this IEnumerable<T> items, Func<T, bool> predicate, Func<Unit, T> fallBack) where T : class =>
            items.FirstOption(predicate).Match(
                i => i, 
                u => fallBack(u));
        /// <summary>
        /// Like GetCards, Single throws unless exactly one grouping key satisfies the predicate.
        /// </summary>
        public static IEnumerable<F> Get<T, F>(this IEnumerable<(T Item1, List<F> Item2)> items, Func<T, bool> predicate) =>
            items.Single(i => predicate(i.Item1)).Item2;

        /// <summary>
        /// Cuts items into consecutive chunks of size elements, with any shorter remainder last:
        /// five items with size 2 give [a,b], [c,d], [e].
        /// </summary>
        public static List<IEnumerable<T>> SplitBy<T>(this IEnumerable<T> items, StrongTypes.PositiveInt size)
        {
            var result = new List<IEnumerable<T>>();
            var midResult = new List<T>();
            items.ForEachWithIndex((i, index) =>
            {
                midResult.Add(i);
                // For size 2, indexes 1, 3, 5 and so on close a chunk, and a new list is started
                // so later items do not touch the stored chunk.
                if (index % (int)size == ((int)size - 1))
                {
                    result.Add(midResult);
                    midResult = new List<T>();
                }
            });
            // Adds the remainder only if it is not empty, so an exact multiple, e.g. four items
            // with size 2, gives no empty trailing chunk. Empty input gives an empty result.
            IsNonEmpty(midResult).Match(
                t => result.Add(midResult),
                null);
            return result;
        }
        /// <summary>
        /// An index at or past the end, e.g. index 3 for a length-3 array, gives empty instead of
        /// throwing.
        /// </summary>
        public static Option<T> GetSafe<T>(this T[] items, int index) where T : class =>
            (index.SucceedOrEqual(items.Count())).Match(
                t => IOption.Empty<T>(),
                f => IOption.Create<T>(items[index]));
        public static Option<T> GetSafe<T>(this List<T> items, int index) where T : class =>
            (items.Count <= index).Match(
                t => IOption.Empty<T>(),
                f => IOption.Create<T>(items[index]));
        /// <summary>
        /// Replaces a null sequence with an empty one, so callers can enumerate without a null
        /// check.
        /// </summary>
        public static IEnumerable<T> Defined<T>(this IEnumerable<T> items) => items.IsNull()
            ? Enumerable.Empty<T>()
            : items;
        public static List<T> Defined<T>(this List<T> items) => items.IsNull()
            ? new List<T>()
            : items;
        /// <summary>
        /// Unlike Single, both zero and several matches give empty instead of throwing.
        /// </summary>
        public static Option<T> SingleOption<T>(this IEnumerable<T> items, Func<T, bool> predicate) where T : class
        {
            var correctItems = items.Where(predicate);
            return correctItems.IsSingle().MapTrue(_ => correctItems.Single());
        }
        /// <summary>
        /// Shuffles by sorting on random keys; each call creates its own Random.
        /// </summary>
        public static IEnumerable<T> Randomize<T>(this IEnumerable<T> items)
        {
            var random = new Random();
            return items.OrderBy(c => random.Next());
        }
        /// <summary>
        /// Returns null for a null or empty sequence. Count and ElementAt may each enumerate the
        /// source.
        /// </summary>
        public static T Random<T>(this IEnumerable<T> items) where T : class
        {
            if (items.IsEmpty()) return default;
            var random = new Random();
            return items.ElementAt(random.Next(0, items.Count()));
        }
        /// <summary>
        /// Same as Random, but for value types; an empty option replaces the null.
        /// </summary>
        public static Option<T> RandomVal<T>(this IEnumerable<T> items) where T : struct 
        {
            if (items.IsEmpty()) return IOption.Empty<T>();
            var random = new Random();
            return items.ElementAt(random.Next(0, items.Count())).ToNullableOption();
        }

        /// <summary>
        /// Uses TryGetValue, so a missing key gives empty instead of a KeyNotFoundException.
        /// </summary>
        public static Option<V> Get<K, V>(this IDictionary<K, V> data, K key) where V : class => 
            data.TryGetValue(key, out var value).Match(
                t => IOption.Create(value),
                f => IOption.Empty<V>());
        public static Option<V> GetVal<K, V>(this IDictionary<K, V> data, K key) where V : struct => 
            data.TryGetValue(key, out var value).Match(
                t => IOption.Create(new V?(value)),
                f => IOption.Empty<V>());


        /// <summary>
        /// Splits in one pass into matching and non-matching lists, each keeping the input order.
        /// </summary>
        public static (List<T> correct, List<T> wrong) Partition<T>(this IEnumerable<T> values, Func<T, bool> condition)
        {
            var correct = new List<T>();
            var wrong = new List<T>();
            values.ForEach(v => condition(v).Match(
                t => correct.Add(v),
                f => wrong.Add(v)));
            return (correct, wrong);
        }
        /// <summary>
        /// The Strict variants materialize at once, so the selector or predicate runs immediately,
        /// not on later enumeration.
        /// </summary>
        public static List<T> SelectStrict<T, V>(this IEnumerable<V> values, Func<V, T> selector) =>
            values.Select(v => selector(v)).AsList();
        public static List<T> WhereStrict<T>(this IEnumerable<T> values, Func<T, bool> predicate) =>
            values.Where(predicate).AsList();
    }
    /// <summary>
    /// Between applies includeBound to both ends: 5.Between(1, 5) is true and 5.Between(1, 5,
    /// false) is false. If lowerBound exceeds upperBound, only an equal value with includeBound can
    /// pass.
    /// </summary>
    internal static class IntExtensions
    {
        /// <summary>
        /// Get the integer value within the option item, or zero
        /// </summary>
        /// <param name="value">Value to get</param>
        /// <returns>Value of the option, or zero</returns>
        public static int GetOrZero(this Option<int> value) => value.GetOrElse(_ => 0);
        /// <summary>
        /// Test value to see if it is within bounds
        /// </summary>
        /// <param name="value">Value to test</param>
        /// <param name="lowerBound">Lower bound (inclusive or not)</param>
        /// <param name="upperBound">Upper bound (inclusive or not)</param>
        /// <param name="includeBound">Include lower or upper bound yes or no</param>
        public static bool Between(this int value, int lowerBound, int upperBound, bool includeBound=true) =>
            ((lowerBound < value && value < upperBound) ||
            (includeBound && value==lowerBound) || 
            (includeBound && value == upperBound));

    }
    internal static class NullableExtension
    {
        /// <summary>
        /// The fallback delegate runs only when item has no value.
        /// </summary>
        public static T GetOrElse<T>(this T? item, Func<Unit, T> otherwise) where T : struct => 
            item.HasValue ? item.Value : otherwise(Unit.Value);
        /// <summary>
        /// The fallback value is evaluated by the caller even when item has a value.
        /// </summary>
        public static T GetOrElse<T>(this T? item, T otherwise) where T : struct =>
            item.HasValue ? item.Value : otherwise;
    }
    internal static class ObjectExtensions
    {
        /// <summary>
        /// Is null
        /// </summary>
        /// <typeparam name="T">Generic</typeparam>
        /// <param name="t">Current T</param>
        /// <returns>True or false</returns>
        public static bool IsNull<T>(this T t) where T : class => t == null;
        /// <summary>
        /// Overloads for reference and nullable value types let the same IsNull and IsNotNull calls
        /// work on either kind.
        /// </summary>
        public static bool IsNull<T>(this T? t) where T : struct => t == null;
        /// <summary>
        /// Is not null
        /// </summary>
        /// <typeparam name="T">Object to test</typeparam>
        /// <param name="t">true or false, true means that the object is not null</param>
        /// <returns></returns>
        public static bool IsNotNull<T>(this T t) where T : class => t.IsNull().Not();
        public static bool IsNotNull<T>(this T? t) where T : struct => t.IsNull().Not();
        /// <summary>
        /// Cast Extensions
        /// </summary>
        /// <typeparam name="F">Parameter of cast</typeparam>
        /// <param name="item">Item to cast</param>
        /// <returns>Option holding the cast item</returns>
        public static Option<F> As<F>(this object item) where F : class => IOption.Create(item as F);
        public static T? ToNullable<T>(this T item) where T : struct => new T?(item);
        /// <summary>
        /// Wraps a value type via a nullable, so the option can represent presence for structs.
        /// </summary>
        public static Option<T> ToNullableOption<T>(this T item) where T : struct => IOption.Create(item.ToNullable());
        /// <summary>
        /// Compares enumValue against each pair in order, and the first equal item's function wins.
        /// defaultAction runs only if none matches.
        /// </summary>
        public static F Match<T, F>(this T enumValue, Func<Unit, F> defaultAction, params (T item, Func<Unit, F> function)[] actions) where T : struct
        {
            foreach (var (item, function) in actions)
                if (item.Equals(enumValue))
                    return function(Unit.Value);
            return defaultAction(Unit.Value);
        }
        /// <summary>
        /// Runs at most the first matching action; nothing happens if no item matches.
        /// </summary>
        public static void Match<T>(this T enumValue, params (T item, Action<Unit> function)[] actions) where T : struct
        {
            foreach (var (item, function) in actions)
                if (item.Equals(enumValue)) { function(Unit.Value); return; }
        }

        /// <summary>
        /// Conditions are tested in argument order, and the first true one decides the result, so
        /// overlapping conditions should be listed most specific first.
        /// </summary>
        public static F MatchCondition<T, F>(this T value, Func<T, F> otherwise, params (Func<T, bool> condition, Func<T, F> function)[] actions) where T : struct
        {
            foreach (var (condition, function) in actions)
                if (condition(value))
                    return function(value);
            return otherwise(value);
        }
        /// <summary>
        /// Only the first action whose condition holds runs; if none hold, nothing runs.
        /// </summary>
        public static void MatchCondition<T>(this T value, params (Func<T, bool> condition, Action<T> function)[] actions) where T : struct
        {
            foreach (var (condition, function) in actions)
                if (condition(value)) { function(value); return; }
        }


        /// <summary>
        /// Perform transformation and returns the current
        /// value
        /// </summary>
        /// <typeparam name="T">Type of transformation</typeparam>
        /// <param name="value">current value</param>
        /// <param name="transformation">Transformation to perform</param>
        /// <returns>returns value</returns>
        public static T Transform<T>(this T value, Action<T> transformation)
        {
            // For a value type T, the action works on a copy, so changes it makes are not in the
            // returned value.
            transformation(value);
            return value;
        }

        /// <summary>
        /// func gets the unwrapped value when present; otherwise the optional fallback action runs,
        /// if given.
        /// </summary>
        public static void MatchVal<T>(this T? value, Action<T> func, Action<Unit> otherwise=null) where T: struct =>
            value.HasValue.Match(t => func(value.Value), 
                f=> otherwise.ToOption().Match(s=>s(Unit.Value), null));
        /// <summary>
        /// Reference-type form: func runs on a non-null value, and otherwise the optional fallback
        /// runs.
        /// </summary>
        public static void MatchRef<T>(this T value, Action<T> func, Action<Unit> otherwise = null) where T : class =>
            value.IsNotNull().Match(t => func(value),
                f => otherwise.ToOption().Match(s => s(Unit.Value), null));
        /// <summary>
        /// Just applies func; it lets a transformation of a struct be chained in a fluent
        /// expression.
        /// </summary>
        public static F Map<T, F>(this T value, Func<T, F> func) where T: struct => func(value);
        /// <summary>
        /// A present nullable is unwrapped into func; when it is absent, the result comes from
        /// otherwise if supplied.
        /// </summary>
        public static F MapVal<T,F>(this T? value, Func<T, F> func, Func<Unit,F> otherwise = null) where T : struct where F: class =>
            value.IsNotNull().Match(t => func(value.Value),
                f => otherwise.ToOption().Match(s => s(Unit.Value), null));
        /// <summary>
        /// A non-null value is passed to func; for null, the result comes from otherwise if
        /// supplied.
        /// </summary>
        public static F MapRef<T, F>(this T value, Func<T, F> func, Func<Unit, F> otherwise = null) where T : class where F : class =>
            value.IsNotNull().Match(t => func(value),
                f => otherwise.ToOption().Match(s => s(Unit.Value), null));
        /// <summary>
        /// Both branch results are lifted into F? so that one nullable return type covers either
        /// path.
        /// </summary>
        public static F? MapRefToVal<T, F>(this T value, Func<T, F> func, Func<Unit, F> otherwise = null) where T : class where F: struct =>
            value.IsNotNull().Match(t => func(value).ToNullable(),
                f => otherwise.ToOption().Match(s => s(Unit.Value).ToNullable(), null));


        /// <summary>
        /// value == other
        /// </summary>
        /// <typeparam name="T">Comparable type</typeparam>
        /// <param name="value">Current value</param>
        /// <param name="other">Other value</param>
        /// <returns>true or false</returns>
        public static bool Equal<T>(this T value, T other) where T : IComparable<T> => value.CompareTo(other) == 0;
        /// <summary>
        /// value &lt; other
        /// </summary>
        /// <typeparam name="T">Comparable type</typeparam>
        /// <param name="value">Current value</param>
        /// <param name="other">Other value</param>
        /// <returns>true or false</returns>
        public static bool Precede<T>(this T value, T other) where T : IComparable<T> => value.CompareTo(other) < 0;
        /// <summary>
        /// value &lt;= other
        /// </summary>
        /// <typeparam name="T">Comparable type</typeparam>
        /// <param name="value">Current value</param>
        /// <param name="other">Other value</param>
        /// <returns>true or false</returns>
        public static bool PrecedeOrEqual<T>(this T value, T other) where T : IComparable<T> => value.CompareTo(other) <= 0;
        /// <summary>
        /// value &gt; other
        /// </summary>
        /// <typeparam name="T">Comparable type</typeparam>
        /// <param name="value">Current value</param>
        /// <param name="other">Other value</param>
        /// <returns>true or false</returns>
        public static bool Succeed<T>(this T value, T other) where T : IComparable<T> => value.CompareTo(other) > 0;
        /// <summary>
        /// value &gt;= other
        /// </summary>
        /// <typeparam name="T">Comparable type</typeparam>
        /// <param name="value">Current value</param>
        /// <param name="other">Other value</param>
        /// <returns>true or false</returns>
        public static bool SucceedOrEqual<T>(this T value, T other) where T : IComparable<T> => value.CompareTo(other) >= 0;
        /// <summary>
        /// Two nulls count as equal and a null value never equals a non-null other; otherwise
        /// value.Equals(other) decides. Example: SafeEquals(null, 3) is false.
        /// </summary>
        public static bool SafeEquals(this object value, object other) => (value.IsNull() && other.IsNull()) || (value.IsNotNull() && value.Equals(other));
        public static bool SafeNotEquals(this object value, object other) => value.SafeEquals(other).Not();
        /// <summary>
        /// Membership uses Contains with default equality for T.
        /// </summary>
        public static bool In<T>(this T value, params T[] collection) => collection.Contains(value);
    }
}
