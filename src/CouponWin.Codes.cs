using System.Collections.Generic;

public partial class CouponWin
{
    // 쿠폰 코드 목록 (비어 있음)
    private void Awake()
    {
        CodeList = new List<string>();
    }
}
