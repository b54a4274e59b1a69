using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TorneNex;
using RalvoTia;

namespace DALVIREL
{
    public partial class AxScreen : TAxScreen, ITAxCodeInterface
    {
        /// <summary>선옵종목의 호가기도가능 가격도의 증감값을 반환</summary>
        /// <param name="kind">선물,옵션종목구분</param>
        /// <param name="price">가격</param>
        /// <param name="plus">가격상승여부 : true</param>
        /// <returns>선옵종목의 가격증감값</returns>
        public decimal OptionTickUnit(AxOptionKind kind, decimal price, bool plus = true)
        {
            // The result is a signed step: positive when plus is true, negative otherwise, with
            // its size chosen by the kind's price band. Kinds not listed use 0.01.
            switch(kind)
            {
                case AxOptionKind.Option1: // 위탁옵션(지수)

                    if(plus)
                    {
                        if(price >= 1000) return 10;
                        else if(price >= 500) return 5;
                        else if(price >= 50) return 1;
                        else if(price >= 10) return 0.5m;
                        else return 0.1m;
                    }
                    else
                    {
                        // Going down uses strict thresholds while going up uses >=. A price
                        // sitting exactly on a band boundary therefore steps up with the upper
                        // band's tick and down with the lower band's. At 1000 the step is +10 up
                        // but -5 down, giving 1010 and 995. Every case below follows the same
                        // pattern, so change both sides of a band together.
                        if(price > 1000) return -10;
                        else if(price > 500) return -5;
                        else if(price > 50) return -1;
                        else if(price > 10) return -0.5m;
                        else return -0.1m;
                    }

                // Option2 and FOption2 share one table, and it holds the same values as Option4's.
                case AxOptionKind.Option2://옵션(연금)
                case AxOptionKind.FOption2:
                    if(plus)
                    {
                        if(price >= 50) return 0.5m;
                        else if(price >= 25) return 0.25m;
                        else if(price >= 2.5m) return 0.05m;
                        else if(price >= 0.5m) return 0.025m;
                        else return 0.005m;
                    }
                    else
                    {
                        if(price > 50) return -0.5m;
                        else if(price > 25) return -0.25m;
                        else if(price > 2.5m) return -0.05m;
                        else if(price > 0.5m) return -0.025m;
                        else return -0.005m;
                    }

                case AxOptionKind.Option3: // 옵션(주식)

                    if(plus)
                    {
                        if(price >= 200) return 2;
                        else if(price >= 100) return 1;
                        else if(price >= 10) return 0.2m;
                        else if(price >= 0.2m) return 0.1m;
                        else return 0.02m;
                    }
                    else
                    {
                        if(price > 200) return -2;
                        else if(price > 100) return -1;
                        else if(price > 10) return -0.2m;
                        else if(price > 0.2m) return -0.1m;
                        else return -0.02m;
                    }

                case AxOptionKind.Option4: // 옵션(ETF)

                    if(plus)
                    {
                        if(price >= 50) return 0.5m;
                        else if(price >= 25) return 0.25m;
                        else if(price >= 2.5m) return 0.05m;
                        else if(price >= 0.5m) return 0.025m;
                        else return 0.005m;
                    }
                    else
                    {
                        if(price > 50) return -0.5m;
                        else if(price > 25) return -0.25m;
                        else if(price > 2.5m) return -0.05m;
                        else if(price > 0.5m) return -0.025m;
                        else return -0.005m;
                    }

                case AxOptionKind.Option5: // CME옵션

                    if(plus)
                    {
                        if(price >= 2000) return 20;
                        else if(price >= 1000) return 10;
                        else if(price >= 100) return 2;
                        else if(price >= 20) return 1;
                        else return 0.2m;
                    }
                    else
                    {
                        if(price > 2000) return -20;
                        else if(price > 1000) return -10;
                        else if(price > 100) return -2;
                        else if(price > 20) return -1;
                        else return -0.2m;
                    }

                case AxOptionKind.Option7: // 연금옵션

                    if(plus)
                    {
                        if(price >= 1000) return 5;
                        else if(price >= 150) return 1;
                        else if(price >= 50) return 0.5m;
                        else if(price >= 15) return 0.1m;
                        else if(price >= 5) return 0.05m;
                        else return 0.01m;
                    }
                    else
                    {
                        if(price > 1000) return -5;
                        else if(price > 150) return -1;
                        else if(price > 50) return -0.5m;
                        else if(price > 15) return -0.1m;
                        else if(price > 5) return -0.05m;
                        else return -0.01m;
                    }
                case AxOptionKind.Option9: // 옵션(업종지수)

                    if(plus)
                    {
                        if(price >= 50) return 0.05m;
                        else return 0.01m;
                    }
                    else
                    {
                        if(price > 50) return -0.05m;
                        else return -0.01m;
                    }

                case AxOptionKind.Option8: // 야간옵션(지수)
                    if(!plus) return -0.5m;
                    else return 0.5m;

                // These kinds use a fixed 0.0001 step at any price.
                case AxOptionKind.Option10: // 미국지수.단일
                case AxOptionKind.Option11: // 미국Style.단일
                    if(!plus) return -0.0001m;
                    else return 0.0001m;

                default:
                    if(!plus) return -0.01m;
                    else return 0.01m;
            }
        }

        /// <summary>선옵 종목별 가격을 조정</summary>
        /// <param name="symb">선물종목코드</param>
        /// <param name="price">가격</param>
        /// <param name="ceiling">올림|버림</param>
        /// <returns>선옵 종목 가격</returns>
        public decimal OptionTickPrice(string symb, decimal price, bool ceiling)
        {
            return OptionTickPrice(DecodeOptKind(symb), price, ceiling);
        }

        /// <summary>오버로딩</summary>
        /// <param name="kind">선물,옵션종목구분</param>
        /// <param name="price">가격</param>
        /// <param name="ceiling">가격상승여부</param>
        /// <returns>선옵종목 가격</returns>
        public decimal OptionTickPrice(AxOptionKind kind, decimal price, bool ceiling)
        {
            switch(kind)
            {
                case AxOptionKind.Option1: // 위탁옵션(지수)
                    // The band tests use >= like the upward side of OptionTickUnit, so a boundary
                    // price is passed with its own band's lower bound and tick. Keep these
                    // thresholds in step with OptionTickUnit when a band changes.
                    if(price >= 1000) return TickPrice(price, 1000, 10, ceiling);
                    else if(price >= 500) return TickPrice(price, 500, 5, ceiling);
                    else if(price >= 50) return TickPrice(price, 50, 1, ceiling);
                    else if(price >= 10) return TickPrice(price, 10, 0.5m, ceiling);
                    else return TickPrice(price, 0, 0.1m, ceiling);

                case AxOptionKind.Option2: // 옵션(연금)
                case AxOptionKind.FOption2: // 연금옵션(행사가가9.성격 다름)
                    if(price >= 50) return TickPrice(price, 50, 0.5m, ceiling);
                    else if(price >= 25) return TickPrice(price, 25, 0.25m, ceiling);
                    else if(price >= 2.5m) return TickPrice(price, 2.5m, 0.05m, ceiling);
                    else if(price >= 0.5m) return TickPrice(price, 0.5m, 0.025m, ceiling);
                    else return TickPrice(price, 0, 0.005m, ceiling);

                case AxOptionKind.Option3: // 옵션(주식)
                    if(price >= 200) return TickPrice(price, 200, 2, ceiling);
                    else if(price >= 100) return TickPrice(price, 100, 1, ceiling);
                    else if(price >= 10) return TickPrice(price, 10, 0.2m, ceiling);
                    else if(price >= 0.2m) return TickPrice(price, 0.2m, 0.1m, ceiling);
                    else return TickPrice(price, 0, 0.02m, ceiling);              

                case AxOptionKind.Option4: // 옵션(ETF)

                    if(price >= 50) return TickPrice(price, 50, 0.5m, ceiling);
                    else if(price >= 25) return TickPrice(price, 25, 0.25m, ceiling);
                    else if(price >= 2.5m) return TickPrice(price, 2.5m, 0.05m, ceiling);
                    else if(price >= 0.5m) return TickPrice(price, 0.5m, 0.025m, ceiling);
                    else return TickPrice(price, 0, 0.005m, ceiling);

                case AxOptionKind.Option5: // CME옵션

                    if(price >= 2000) return TickPrice(price, 2000, 20, ceiling);
                    else if(price >= 1000) return TickPrice(price, 1000, 10, ceiling);
                    else if(price >= 100) return TickPrice(price, 100, 2, ceiling);
                    else if(price >= 20) return TickPrice(price, 20, 1, ceiling);
                    else return TickPrice(price, 0, 0.2m, ceiling);

                case AxOptionKind.Option7: // 연금옵션

                    if(price >= 1000) return TickPrice(price, 1000, 5, ceiling);
                    else if(price >= 150) return TickPrice(price, 150, 1, ceiling);
                    else if(price >= 50) return TickPrice(price, 50, 0.5m, ceiling);
                    else if(price >= 15) return TickPrice(price, 15, 0.1m, ceiling);
                    else if(price >= 5) return TickPrice(price, 5, 0.05m, ceiling);
                    else return TickPrice(price, 0, 0.01m, ceiling);

                case AxOptionKind.Option9: // 옵션(업종지수)

                    if(price >= 50) return TickPrice(price, 1000, 0.05m, ceiling);
                    else return TickPrice(price, 0, 0.01m, ceiling);


                case AxOptionKind.Option8: // 위탁옵션
                    return TickPrice(price, 0, 0.5m, ceiling);

                case AxOptionKind.Option10: // 미국지수.단일
                case AxOptionKind.Option11: // 미국Style.단일
                    return TickPrice(price, 0, 0.0001m, ceiling);

                default:
                    return TickPrice(price, 0, 0.01m, ceiling);
            }
        }

        /// <summary>옵션종목 위험가격구간별 가격 대역대 리스트를 반환
        /// <param name="symb">선옵종목코드</param>
        /// <param name="high">최고가</param>
        /// <param name="low">최저가</param>
        /// <param name="price">가격)</param>
        public void OptionRangePrice(string symb, decimal high, decimal low, out List<decimal> price)
        {
            OptionRangePrice(DecodeOptKind(symb), high, low, out price);
        }

        /// <summary>선옵종목 위험가격구간별 가격대역대 리스트</summary>
        /// <param name="kind">선물,옵션종목구분</param>
        /// <param name="high">최고가</param>
        /// <param name="low">최저가</param>
        /// <param name="price">가격</param>
        public void OptionRangePrice(AxOptionKind kind, decimal high, decimal low, out List<decimal> price)
        {
            // The out list is always created, so callers never get null even when nothing is
            // added.
            price = new List<decimal>();
            // The step is always negative, because every branch of OptionTickUnit returns a
            // negative value when plus is false, so the loop always ends. When high is below low
            // the list stays empty. Each step uses the tick at the current price, so a band
            // boundary moves down by the lower band's tick. For Option1 with high 1010 and low 990
            // the list is 1010, 1000, 995, 990.
            for(decimal i = high;i >= low;i += OptionTickUnit(kind, i, false))
            {
                price.Add(i);
            }
        }

        /// <summary>옵션신규 및 타결시 증거금</summary>
        /// <param name="symb">종목코드</param>
        /// <param name="bs">매수매도 구분</param>
        /// <param name="oknd">주문종류</param>
        /// <param name="oprc">
        /// 신규 주문 지수옵션은 유효성 체크시 호가단위로 변경됨
        /// 상한가기관옵션거래(기준가 + 위험가격구간) :입력
        /// 상한가 제한이 있는 경우 상한가
        /// </param>
        /// <param name="oqty">주문수량</param>
        /// <param name="tcurr">현재기본시세(현재가)</param>
        /// <param name="riskA">Fixed.Risk (고정) 위험가격구간(신규거래시 위험가격구간, 기준가*외부기준가)</param>
        /// <param name="riskB">딜러설정.Risk (증거금율) 거래소위험진단가격(ThSide)</param>
        /// <param name="premium">프리미엄(지수옵션시 증거금율 계산)</param>
        /// <param name="unit">옵션단위</param>
        /// <returns>옵션 증거금</returns>
        public decimal CalculateOptionMargin(string symb, OrdBS bs, FutOrdKind oknd, decimal oprc, decimal oqty, decimal tcurr, decimal riskA, decimal riskB, out decimal premium, decimal unit = 0)
        {
            // premium is cleared first so the out parameter is assigned on every return path. The
            // Bid, Market and non-option returns all leave it at 0.
            premium = 0;

            // Only the size of the order price is used, so a negative price gives the same margin
            // as its positive.
            oprc = Math.Abs(oprc);

            // Market orders and codes that don't parse as option codes produce no margin. With the
            // default unit of 0, every other path below also gives 0.
            if((oknd != FutOrdKind.Market) && (CommNrmCode(symb, SymbMarket.Option) is FutOptNrmCode optsymb))
            {
                // A Bid leg's margin is just its cost, price times quantity times unit, and
                // premium stays 0.
                if(bs == OrdBS.Bid) return Math.Round(oprc * oqty * unit, 0);
                                
                premium = oprc * unit;
                AxOptionKind kind = DecodeOptKind(symb);
                decimal strike = StringToDecimal(optsymb.Strike), calc1 = 0;

                // Kind "0" is the call side, as marked below. For it, calc1 is how far strike
                // exceeds tcurr; for the other side it is the reverse; it is never below 0. Strike
                // 300, tcurr 290 and unit 10 give 100 for Kind "0" and 0 otherwise.
                if(((NrmCode)optsymb).Kind.Equals("0"))
                    calc1 = Math.Max((strike - tcurr) * unit, 0);
                else
                    calc1 = Math.Max((tcurr - strike) * unit, 0);
                
                decimal totval;
                // For these kinds riskA and riskB act as percentages of the scaled price. For all
                // other kinds they are used as ready amounts, and calc1 is taken only from riskA.
                if(kind == AxOptionKind.Option7 || kind == AxOptionKind.Option9) //연금, 주식옵션
                {
                    // tcurr is scaled only after calc1 has used it, because calc1 already
                    // multiplies by unit; scaling first would apply unit twice. With tcurr 100,
                    // unit 10, riskA 15, riskB 10, calc1 0 and oprc 2, the call side gives
                    // max(150, 100) + 20 = 170 per contract.
                    tcurr *= unit;
                    if(((NrmCode)optsymb).Kind.Equals("0")) // Call
                        totval = Math.Max((tcurr * riskA / 100) - calc1, (tcurr * riskB / 100)) + premium;
                    else // Put
                        totval = Math.Max((tcurr * riskA / 100) - calc1, (strike * unit * riskB / 100)) + premium;
                }
                else
                    totval = Math.Max((riskA) - calc1, riskB) + premium; // 지수

                // Math.Round on a decimal with no mode rounds half to even, so 2.5 becomes 2 and
                // 3.5 becomes 4.
                return Math.Round(totval * oqty, 0);
            }
            return 0;
        }

        /// <summary>복수 옵션신규 및 타결시 증거금(스프레드계열)</summary>
        /// <remarks>
        /// 복수옵션종목 증거금계산
        /// 
        /// 18/05/16 HTS. 복수종목체결시 증거금율 계산로직 수정
        /// 
        /// 원주문   / 반대호가  / 매수1증거금/ 매수2증거금/ 증거금율계산 법칙     / 증거금율계산
        /// 
        /// 콜매수   / 푼매   / 옵션1 곱          옵션3 곱    /                    즉 (옵션1 + 옵션3)
        /// 『콜매수/콜매수 푼매 _01』
        /// 콜매수   / 콜매수 / 옵션1 곱          옵션3 곱    / ["콜매수측옵션"    즉 (옵션1 + 옵션3)
        ///                                                     증거금율계산에 따른
        ///                                                    "계산측옵션"증거금]
        /// 
        /// 『콜매수/푼매  매수 _01』
        /// 
        /// 콜매도   / 콜매도 / 옵션3 곱          옵션1 곱    /                    즉 (옵션1 + 옵션3)
        /// 
        /// 풋매수   / 풋매수 / 옵션1 곱          옵션3 곱    / 옵션1,옵션3 큰    즉 (옵션1 + 옵션3)
        /// 
        /// 풋매도   / 풋매도 / 옵션1 곱          옵션3 곱    / 옵션1,옵션3 큰    즉 (옵션1 + 옵션3)
        /// 
        /// 콜매수   / 콜매도 /   옵션1(행정2) + 옵션3(행정1)
        ///                                                   즉, 옵션1 옵션3  
        ///                                                    subsetmgn-1  + subetsmgn-2 > *-2 + *-1로 하다.
        ///                                                                       1                 2
        /// 콜매수   / 풋매수 /   옵션1(행정2) + 옵션3(행정1)
        ///                                                   즉, 옵션3의 권리행사가에 대해 리스크만큼 없앤다.
        /// 콜매수   / 풋매도 / 옵션1의 PUT 증거금 + 옵션3의 PUT 증거금 중 높은  금액
        /// 
        /// 콜매도   / 콜매수 /   옵션3(행정2) + 옵션1(행정1)
        ///                                                   즉, 옵션1 옵션3
        ///                                                    subsetmgn-1  + subetsmgn-2 > *-2 + *-1
        ///                                                                       1                 2
        /// 콜매도   / 풋매수 / 옵션1의 PUT 증거금 + 옵션3의 PUT 증거금 중 낮은 금액
        /// 
        /// 콜매도   / 풋매도 / 옵션3(행정2) + 옵션1(행정1)
        ///                                                   즉, 옵션3 옵션1
        ///                                                    subsetmgn-1   + subetsmgn-2 > *-2 + *-1
        ///                                                                       1                 2
        /// 풋매수   / 콜매수 / 옵션1(행정2) + 옵션3(행정1)
        ///                                                   즉, 옵션1 옵션3
        /// 풋매수   / 콜매도 /   옵션3(행정2) + 옵션1(행정1)
        ///                                                   즉옵션 3 옵션1
        ///                                                                       2                 1
        /// 풋매수   / 풋매도 /   옵션1(행정2) + 옵션3(행정1)
        ///                                                   즉, 옵션1 옵션3  
        ///                                                    subsetmgn-1  + subetsmgn-2 > *-2 + *-1
        ///                                                                       1                 2
        /// 풋매도   / 콜매수 / 옵션3(행정2)  + 옵션1(행정1)
        ///                                                   즉옵션3 옵션1 
        /// 풋매도   / 콜매도 / 옵션3(행정2)  + 옵션1(행정1)
        ///                                                   즉옵션3 옵션1
        /// 풋매도   / 풋매수 / 옵션1(행정2)   + 옵션3(행정1)
        ///                                                   즉옵션1 옵션3
        ///                                                                       2                 1
        /// </remarks>
        /// <version>
        /// 18/10/23 증거금율계산은 선물대용으로 계산함.
        /// 18/10/23 증거금율계산도 선물대용으로 계산함.
        /// </version> 
        /// <param name="symb1">종목코드1</param>
        /// <param name="symb2">종목코드2</param>
        /// <param name="oknd">주문종류</param>
        /// <param name="pflg">가격구분</param>
        /// <param name="oprc">
        /// 신규 주문 상하한가 입력.(지수옵션시 단위 변경)
        /// 상한가기관옵션거래(기준가 + 위험가격구간) :입력
        /// </param>
        /// <param name="oqty">주문수량</param>
        /// <param name="settlement">고정.위험가격구간(신규거래시 위험가격구간, 기준가*외부기준가)</param>
        /// <param name="riskA">딜러설정.위험가격구간(증거금율) 거래소위험진단가격(cx_RiskRate)</param>
        /// <param name="riskB">pbInq.m_EvenDay (FILLER1) 위험가격구간 설정값(주식,ETF,ETN옵션시 사용)</param>
        /// <param name="unit">옵션단위</param>
        /// <remarks>
        /// [주식옵션, ETF옵션, ETN옵션]
        /// 
        /// 증거금 = Range + Prenium - Out
        /// Range = (행사가격 * 10%)와 (행사가격 x 15%) 중 1
        /// Out = 역내가격과 역외가격의 차이
        /// 
        /// 콜 옵션
        /// Range = (역내기초자산가격 * 10%)와 (행사가격 * 15%) 중 높은가격       
        /// Premium = 해당 옵션 거래가격 * (승수)
        /// 역내 - 역외 = 행사가격과 역내기초가격 중 높은가격 - 행사가격과 역외 기초자산가격 중 높은가격
        /// 
        /// 풋 옵션
        /// Range = (역내기초자산가격 * 10%)와 (행사가격 * 15%) 중 높은가격
        /// Premium = 해당 옵션 거래가격 * (승수)
        /// 역내 - 역외 = 행사가격과 역내기초가격 중 높은가격 - 행사가격과 역외 기초자산가격 중 높은가격
        /// 
        /// 거래소증거금율(99%, 99.5%) 현행 => [역내가격]
        /// 증거금 = Max(Range, 거래소증거금율) + Premium - Out
        /// Range = (지수종목코드 * 딜러증거금율)
        /// 
        /// [지수옵션]
        /// 
        /// 증거금 = Range + Prenium - Out    
        /// 
        /// Range = (기초자산가격 * 15%/12%) 와 (최고가격 * 15%) 중 높은가격
        /// Out = 역내가격과 역외가격의 차이
        ///       
        /// 거래소증거금율(99,5%) 현행 => [역내가격]
        /// 증거금 = Max(Range*99.5%, 거래소증거금율) + Premium - Out
        /// Premium = 해당 옵션 거래가격 * (승수)
        /// </remarks>  
        /// <returns>옵션증거금</returns>
        public decimal CalculateMultiOptionMargin(OptMarginParam symb1, OptMarginParam symb2, FutOrdKind oknd, FutOrdType pflg, decimal oprc, decimal oqty, decimal settlement, decimal riskA, decimal riskB, decimal unit = 0)
        {
            // Market orders carry no margin, whatever the legs are.
            if(oknd == FutOrdKind.Market) //시장가에 대한 증거금은 없음.
                return 0;


            // Both legs must parse as option codes; otherwise the result is 0.
            if((CommNrmCode(symb1.Symb, SymbMarket.Option) is FutOptNrmCode sym1) &&
               (CommNrmCode(symb2.Symb, SymbMarket.Option) is FutOptNrmCode sym2))
            {

                decimal tmp1, strike1 = StringToDecimal(sym1.Strike), strike2 = StringToDecimal(sym2.Strike);
                decimal month1 = StringToDecimal(sym1.TMonth), month2 = StringToDecimal(sym2.TMonth);

                decimal OneMargin = 0;

                // The kind comes from symb1 alone and is applied to both legs.
                AxOptionKind optkind = DecodeOptKind(symb1.Symb);

                // Leading zeros in the case literals below are plain decimal in C#, not octal: 010
                // is ten and 008 is eight. A value not tested below leaves OneMargin at 0, so the
                // result is 0. Cases that return CalculateOptionMargin directly pass oqty, so they
                // skip the final multiply.
                int mgncase = MarginCase(symb1.bs, ((NrmCode)sym1).Kind, strike1, month1, symb2.bs, ((NrmCode)sym2).Kind, strike2, month2, pflg);

                // The sign is dropped only after MarginCase has run, so only the formulas below
                // see the absolute price.
                oprc = Math.Abs(oprc);

                //프리미엄만 계산되는 케이스(콜매수/푼매도,콜매도/푼매수)
                if((mgncase == 001) || (mgncase == 002) || (mgncase == 003))
                    OneMargin = oprc * unit;
                else if(mgncase == 004) //상대반대호가1증거금[QIK 1 or 2 entered-6 Case] => 상대측 옵션 매수-매수상대방호가 - 현재옵션의 매도호가
                    OneMargin = (symb2.Ask - symb1.Bid) * unit;
                else if(mgncase == 005) //상대반대호가1증거금[QIK 1 or 2 entered-6 Case] => 상대측 옵션 매도-매도상대방호가 - 현재옵션의 매수호가
                    OneMargin = (symb2.Bid - symb1.Ask) * unit;
                else if(mgncase == 006 || mgncase == 017) //상대반대호가1증거금[QIK 1 or 2 entered-6 Case] => 동일옵션 - (매도호가+매수호가)* 계약단위(실질거래금액 변화가 없음)
                    OneMargin = (symb1.Ask + symb2.Ask) * unit;
                else if((mgncase == 007) || (mgncase == 009)) //연금,주식옵션 헤지일 경우, 
                {
                    decimal tempidxlirc;

                    if(optkind == AxOptionKind.Option7 || optkind == AxOptionKind.Option9)
                        tempidxlirc = symb1.TagCurrent * unit * settlement / 100;
                    else
                        tempidxlirc = settlement;

                    // Limit orders use the order price; other types use the gap between the two
                    // legs' ULimited values. With TagCurrent 100, unit 10, settlement 15 and a
                    // limit price of 2, the margin is max(15, 40) = 40 per contract.
                    tmp1 = pflg == FutOrdType.Limit ? oprc : Math.Abs(symb1.ULimited - symb2.ULimited);
                    OneMargin = Math.Max(tempidxlirc * 0.1m, 2 * tmp1 * unit);                                       
                }
                else if(mgncase == 008 || mgncase == 010 || mgncase == 016) // 콜,기초자산,원옵션매수콜기초자산1가 매수 +  기초자산2 매도
                    return CalculateOptionMargin(symb2.Symb, symb2.bs, oknd, pflg == FutOrdType.Limit ? oprc : symb2.ULimited, oqty, symb2.TagCurrent, riskA, riskB, out _, unit);
                else
                {
                    if((mgncase == 011) || (mgncase == 012))
                        OneMargin = Math.Abs(strike1 - strike2) * unit;
                    else if(mgncase == 013) //Margin of Call selling + Call buying
                    {
                        decimal Margin1, Margin2, Prem1, Prem2;

                        // Each leg is priced for one contract, so the combined amount is
                        // multiplied by oqty only once, at the end, and each leg is already
                        // rounded to a whole amount. The premium added belongs to the leg with the
                        // smaller margin.
                        Margin1 = CalculateOptionMargin(symb1.Symb, symb1.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb1.ULimited,
                            1, symb1.TagCurrent, riskA, riskB, out Prem1, unit);

                        Margin2 = CalculateOptionMargin(symb2.Symb, symb2.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb2.ULimited,
                            1, symb2.TagCurrent, riskA, riskB, out Prem2, unit);

                        OneMargin = Math.Max(Margin1, Margin2) + (Margin2 <= Margin1 ? Prem2 : Prem1);
                    }
                    else if(mgncase == 014)  //Margin of Call purchasing + Call selling
                    {
                        decimal Margin1, Margin2, Prem1, Prem2;

                        // Unlike 013, a non-limit order prices symb1 at symb2's ULimited and symb2
                        // at symb1's. The premium added is that of the leg with the larger margin.
                        Margin1 = CalculateOptionMargin(symb1.Symb, symb1.bs,  oknd,
                            pflg == FutOrdType.Limit ? oprc : symb2.ULimited,
                            1, symb1.TagCurrent, riskA, riskB, out Prem1, unit);

                        Margin2 = CalculateOptionMargin(symb2.Symb, symb2.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb1.ULimited,
                            1, symb2.TagCurrent, riskA, riskB, out Prem2, unit);

                        OneMargin = Math.Max(Margin1, Margin2) + (Margin2 <= Margin1 ? Prem1 : Prem2);
                    }
                    else if(mgncase == 015)//반대 타입 일반이면 계산을 하지 않는다. => 원옵션 : 콜매수/풋매도, 기초자산:푼매도; 원옵션매수콜기초자산2가 매수               
                        return CalculateOptionMargin(symb1.Symb, symb1.bs, oknd, pflg == FutOrdType.Limit ? oprc : symb1.ULimited, oqty, symb1.TagCurrent, riskA, riskB, out _, unit);                    
                    else if(mgncase == 104) //상대반대호가1증거금[QIK 1 or 2 entered-6 Case] => 상대측 옵션 매도-매수상대방호가 - 현재옵션의 매수호가
                        OneMargin = (symb1.Ask - symb2.Bid) * unit;
                    else if(mgncase == 105) //상대반대호가1증거금[QIK 1 or 2 entered-6 Case] => 상대측 옵션 매수-매도상대방호가 - 현재옵션의 매도호가
                        OneMargin = (symb1.Bid - symb2.Ask) * unit;
                    else if(mgncase == 108) // 콜,기초자산,원옵션 매도 콜기초자산1가 매도 +  기초자산2 매수
                        return CalculateOptionMargin(symb1.Symb, symb1.bs, oknd, pflg == FutOrdType.Limit ? oprc : symb2.ULimited, oqty, symb1.TagCurrent, riskA, riskB, out _, unit);
                    else if(mgncase == 113)
                    {
                        decimal Margin1, Margin2, Prem1, Prem2;

                        // Here Margin1 and Prem2 belong to symb2, while Margin2 and Prem1 belong
                        // to symb1. The premium added is that of the leg with the larger margin.
                        Margin1 = CalculateOptionMargin(symb2.Symb, symb2.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb2.ULimited,
                            1, symb2.TagCurrent, riskA, riskB, out Prem2, unit);

                        Margin2 = CalculateOptionMargin(symb1.Symb, symb1.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb1.ULimited,
                            1, symb1.TagCurrent, riskA, riskB, out Prem1, unit);

                        OneMargin = Math.Max(Margin1, Margin2) + (Margin2 <= Margin1 ? Prem2 : Prem1);
                    }
                    else if(mgncase == 114)
                    {
                        decimal Margin1, Margin2, Prem1, Prem2;

                        // Margin1 and Prem1 belong to symb2, while Margin2 and Prem2 belong to
                        // symb1. For non-limit orders each leg is priced at the other leg's
                        // ULimited, and the premium added is that of the leg with the smaller
                        // margin.
                        Margin1 = CalculateOptionMargin(symb2.Symb, symb2.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb1.ULimited,
                            1, symb2.TagCurrent, riskA, riskB, out Prem1, unit);

                        Margin2 = CalculateOptionMargin(symb1.Symb, symb1.bs, oknd,
                            pflg == FutOrdType.Limit ? oprc : symb2.ULimited,
                            1, symb1.TagCurrent, riskA, riskB, out Prem2, unit);

                        OneMargin = Math.Max(Margin1, Margin2) + (Margin2 <= Margin1 ? Prem2 : Prem1);
                    }
                    else if(mgncase == 115)//반대 타입 일반이면 굳이 계산을 하지 않는다.
                        return CalculateOptionMargin(symb2.Symb, symb2.bs, oknd, pflg == FutOrdType.Limit ? oprc : symb1.ULimited, oqty, symb2.TagCurrent, riskA, riskB, out _, unit);
                }

                // Only paths that fall through reach this line. Paths that return
                // CalculateOptionMargin directly have already been multiplied by oqty and rounded.
                return Math.Round(OneMargin * oqty, 0);
            }

            return 0;
        }
    }
}
