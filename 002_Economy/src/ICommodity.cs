using UnityEngine;

/*
 * ICommodity: 商品接口
 * decription: 商品的基础信息包含价格和数量
 */
public interface ICommodity
{
	/// <summary>
	/// totlePrice is stored separately, so whoever sets price or count must keep it equal to price
	/// times count, for example 5 times 3 gives 15.
	/// </summary>
	int price  { get; set; } //单价
	int count  { get; set; } //数量
	int totlePrice { get; set; } //总价
}
