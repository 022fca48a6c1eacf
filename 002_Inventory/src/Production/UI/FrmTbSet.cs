// 表格列设置：各处的 FrmTbSet 就是 Production.UI.FrmColSet（同一标题、同一构造参数、同为 tb_27 的列设置）
global using FrmTbSet = Production.UI.FrmColSet;
