/// <summary>
/// Singletonパターンクラス　遅延インスタンス化
/// </summary>
/// <typeparam name="T">class型</typeparam>
public class Singleton<T> where T : class, new() {
  // インスタンス本体
  private static T obj;

  // コンストラクタ
  private Singleton() {}
    
  public static T instance {
    get {
      // The object is created on first read, and every later read returns that same object. Each T
      // has its own static field.
      if (obj == null)
        obj = new T();
      return obj;
    }
  }
}
